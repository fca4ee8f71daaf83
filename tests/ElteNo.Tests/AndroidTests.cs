/*
 * Runs the completeAndroidInstall deep link and the VM platform app-service methods through
 * DesktopExtension, which starts the program under mono against a folder of its own. Each test
 * first writes the state files the program reads (`installs`, `features`, registry key folders),
 * then runs it once or more and checks its exit code, its JSON answers in request order, and what
 * it left in `installs`, `features`, `launched` and etw.log. The canceled case adds a background
 * task that plays the user by rewriting `installs` while the program runs.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ElteNo.Tests;

/// <summary>
/// completeAndroidInstall, as the Store starts the desktop extension once WSA's prerequisites are in place. Under
/// Mono each run first waits its 30 one-second tries for a user token (root's is 0): each case is a class of its
/// own, so that they run in parallel.
/// </summary>
public sealed class CompleteAndroidInstallWithPendingWsaItemTests
{
    /// <summary>
    /// The query puts amazonAppId before productId; the canceled case below reverses that order.
    /// 9NBLGGH4NNS1 is the product in the query, and 9P3395VX91NR is the line whose state each case
    /// changes.
    /// </summary>
    public const string Uri = "ms-windows-store-deskext://completeAndroidInstall?amazonAppId=x&productId=9NBLGGH4NNS1";

    /// <summary>
    /// The tasks and messages of the events the run logged, less Mono's "Can't check package" (WindowsIdentity.User).
    /// </summary>
    internal static string[] Logged(DesktopExtension program) => program.Read("etw.log")
        .Select(line => line.Split('\t'))
        .Select(fields => $"{fields[6]} {fields[9]}")
        .Where(message => !message.StartsWith("4 Can't check package"))
        .ToArray();

    /// <summary>
    /// Two pending lines: the run restarts the one named by the URI's productId and waits on the
    /// other.
    /// </summary>
    [Fact]
    public void RestartsTheItemWaitsForItAndLaunchesTheAmazonAppstore()
    {
        using var program = new DesktopExtension();
        // Fields are split by a tab: product id, then an AppInstallState name, which
        // AppInstallManager parses with Enum.Parse.
        program.Write("installs", "9NBLGGH4NNS1\tPending", "9P3395VX91NR\tPending");

        Assert.Equal(0, program.Run([Uri]).ExitCode);
        // The restarted item's line is left as written, while the 9P3395VX91NR line has been
        // rewritten from Pending to Completed by the time the run ends.
        Assert.Equal(["9NBLGGH4NNS1\tPending", "9P3395VX91NR\tCompleted"], program.Read("installs"));
        Assert.Equal([$"WsaClient.exe /launch wsa://com.amazon.venezia {Uri}"], program.Read("launched"));
        // Assert.Equal compares arrays in order, so the restart must be logged after the token
        // warning, which Mono raises on each run.
        Assert.Equal(
            [
                $"4 CompleteInstallationAsync method invoked for {Uri}",
                "3 Unable to get a user token before calling Install Service",
                "4 Restarting app install item for productId: 9NBLGGH4NNS1",
            ],
            Logged(program));
    }
}

public sealed class CompleteAndroidInstallWithCompletedWsaItemTests
{
    [Fact]
    public void LaunchesTheAmazonAppstoreAtOnce()
    {
        const string Uri = CompleteAndroidInstallWithPendingWsaItemTests.Uri;
        using var program = new DesktopExtension();
        // The 9P3395VX91NR line is already Completed and nothing is pending, so the log has no
        // restart line and the Appstore is launched at once.
        program.Write("installs", "9P3395VX91NR\tCompleted");

        Assert.Equal(0, program.Run([Uri]).ExitCode);
        Assert.Equal([$"WsaClient.exe /launch wsa://com.amazon.venezia {Uri}"], program.Read("launched"));
        Assert.Equal(
            [
                $"4 CompleteInstallationAsync method invoked for {Uri}",
                "3 Unable to get a user token before calling Install Service",
                "4 WSA is already installed, launch Amazon Appstore",
            ],
            CompleteAndroidInstallWithPendingWsaItemTests.Logged(program));
    }
}

public sealed class CompleteAndroidInstallWithCanceledWsaItemTests
{
    [Fact]
    public void OpensTheProductPageOfTheProductIdFirstInTheQuery()
    {
        // Here productId comes first in the query, and the product page opened for it uses that
        // id.
        const string Uri = "ms-windows-store-deskext://completeAndroidInstall?productId=9NBLGGH4NNS1&amazonAppId=x";
        using var program = new DesktopExtension();
        program.Write("installs", "9P3395VX91NR\tPending");

        // The user cancels the install once it has started.
        Task cancel = Task.Run(() =>
        {
            // Polls up to 3000 times, 20 ms apart, which is about 60 seconds, for the program to
            // mark the item Starting. After that it writes Canceled whether or not Starting was
            // seen.
            for (int i = 0; i < 3000 && !program.Read("installs").Contains("9P3395VX91NR\tStarting"); i++)
            {
                Thread.Sleep(20);
            }
            // WriteAllLines replaces the whole file, so Canceled is the only line the program
            // reads next.
            program.Write("installs", "9P3395VX91NR\tCanceled");
        });

        // A canceled install ends the run with 255 rather than the 0 of the other cases.
        Assert.Equal(255, program.Run([Uri]).ExitCode);
        // Waiting here lets the task's last write finish and rethrows anything it threw before the
        // files are checked.
        cancel.Wait();
        Assert.Equal(["9P3395VX91NR\tCanceled"], program.Read("installs"));
        // Only the product page is launched: no WsaClient.exe line follows the cancel.
        Assert.Equal(["ms-windows-store://pdp/?productid=9NBLGGH4NNS1"], program.Read("launched"));
    }
}

/// <summary>
/// The VM platform methods of the app service, over dism and WMI.
/// </summary>
public sealed class VmPlatformTests
{
    /// <summary>
    /// The key is made in Mono's registry layout through DesktopExtension.RegistryKey, under HKCU.
    /// </summary>
    private const string PendingReboot = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Store\AndroidPendingReboot";

    [Fact]
    public void EnableVMPlatformAsyncRunsDismAndAnswersItsExitCode()
    {
        using var program = new DesktopExtension();
        // Only the VirtualMachinePlatform line should change; the other line checks that the rest
        // of the file is kept.
        program.Write("features", "Microsoft-Windows-Subsystem-Linux\tEnabled", "VirtualMachinePlatform\tDisabled");

        // All three requests go to one run, so the answers show the state before the dism call,
        // dism's exit code, and the state after it.
        var (_, answers) = program.Run(
            [],
            "{\"method\":\"IsVMPlatformEnabledAsync\",\"args\":[]}",
            "{\"method\":\"EnableVMPlatformAsync\",\"args\":[]}",
            "{\"method\":\"IsVMPlatformEnabledAsync\",\"args\":[]}");

        // dism asks for a restart with 3010, which a Linux exit status cuts to its low byte: 194.
        Assert.Equal(["{\"result\":false}", "{\"result\":194}", "{\"result\":true}"], answers);
        Assert.Equal(["dism.exe /Online /Enable-Feature /FeatureName:VirtualMachinePlatform /Quiet /NoRestart"], program.Read("launched"));
        // After dism runs, the features file reads Enabled for VirtualMachinePlatform, and the
        // earlier query and the later one answer from that file.
        Assert.Equal(["Microsoft-Windows-Subsystem-Linux\tEnabled", "VirtualMachinePlatform\tEnabled"], program.Read("features"));
    }

    [Fact]
    public void IsRebootPendingAsyncFollowsTheAndroidPendingRebootKey()
    {
        using var program = new DesktopExtension();
        string request = "{\"method\":\"IsRebootPendingAsync\",\"args\":[]}";
        // With no key folder yet, the answer is false.
        Assert.Equal(["{\"result\":false}"], program.Run([], request).Answers);

        // An empty folder with no values.xml is enough: the method only checks that the key
        // exists.
        Directory.CreateDirectory(program.RegistryKey("HKCU", PendingReboot));

        // A second run in the same folder now sees the key.
        Assert.Equal(["{\"result\":true}"], program.Run([], request).Answers);
    }

    [Fact]
    public void IsVirtualizationEnabledAsyncIsTrueOnArmElseFromTheCpuFlags()
    {
        using var program = new DesktopExtension();
        // Takes the host's own CPU flags: each "flags" line, split after its colon and then on
        // spaces. The duplicate lines of a many-core host and any empty entries do not change the
        // Intersect below.
        string[] flags = File.ReadLines("/proc/cpuinfo").Where(line => line.StartsWith("flags")).SelectMany(line => line.Split(':')[1].Split(' ')).ToArray();
        bool arm = RuntimeInformation.OSArchitecture is Architecture.Arm or Architecture.Arm64;

        // On Arm the answer is true whatever the flags say; otherwise any one of hypervisor, vmx
        // or svm is enough.
        string expected = arm || flags.Intersect(["hypervisor", "vmx", "svm"]).Any() ? "true" : "false";
        // The doubled braces in the interpolated string give literal braces, so the expected
        // answer reads {"result":true} or {"result":false}.
        Assert.Equal([$"{{\"result\":{expected}}}"], program.Run([], "{\"method\":\"IsVirtualizationEnabledAsync\",\"args\":[]}").Answers);
    }
}
