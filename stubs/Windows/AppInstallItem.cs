// Stand-in for WinRT's Windows.ApplicationModel.Store.Preview.InstallControl.AppInstallItem: an item of the
// `installs` state file, which Restart moves on to Completed, writing each state back to the file, unless the
// user cancels it there.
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
    /// to Completed, raising <see cref="StatusChanged"/> at each; a Canceled written on its line meanwhile stops it there.
    /// </summary>
    public void Restart()
    {
        Task.Run(async () =>
        {
            foreach (AppInstallState state in Steps)
            {
                await Task.Delay(200);
                string path = StandInState.PathOf("installs");
                string[] lines = File.ReadAllLines(path);

                // The user cancels the install by writing Canceled on its line: it stops there.
                bool canceled = _state != AppInstallState.Canceled && lines.Contains($"{ProductId}\t{AppInstallState.Canceled}");
                _state = canceled ? AppInstallState.Canceled : state;
                File.WriteAllLines(path, lines.Select(line => line.Split('\t')[0] == ProductId ? $"{ProductId}\t{_state}" : line));
                StatusChanged?.Invoke(this, null);
                if (canceled)
                {
                    return;
                }
            }
        });
    }
}
