/*
 * Drives the program's arguments and app-service methods, each in a fresh DesktopExtension folder.
 * A test writes the state files the program reads: `package` holds the display name, and each
 * `windows` line holds a handle, class, title and space-separated state words. It then sends one
 * JSON request per line on standard input and checks the one-line answers in order, along with the
 * files the run rewrote (`windows`, `launched`, registry values, etw.log).
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ElteNo.Tests;

/// <summary>
/// The desktop extension's arguments and app-service methods, each run as the Store runs it (<see cref="DesktopExtension"/>).
/// </summary>
public sealed class DesktopExtensionTests
{
    /// <summary>
    /// SetAutoStartAsync writes into this key, which the test creates first.
    /// </summary>
    private const string RunOnce = @"SOFTWARE\Microsoft\Windows\CurrentVersion\RunOnce";

    /// <summary>
    /// Handles 5 and 7 share the exact title "Microsoft Store" but differ in class, and 6 is the
    /// only title containing "Preview". The lookups below rely on these differences.
    /// </summary>
    private static readonly string[] StoreWindows =
    [
        "5\tWindows.UI.Core.CoreWindow\tMicrosoft Store\tshown",
        "6\tApplicationFrameWindow\tMicrosoft Store Preview\tshown",
        "7\tApplicationFrameWindow\tMicrosoft Store\tshown",
    ];

    [Fact]
    public void PrepareMiniPdpHidesTheStoresMainWindow()
    {
        using var program = new DesktopExtension();
        // The package display name matches the title of windows 5 and 7, and only 7 has the
        // ApplicationFrameWindow class, so 7 is taken as the main window.
        program.Write("package", "Microsoft Store");
        program.Write("windows", StoreWindows);

        Assert.Equal(0, program.Run(["/prepareMiniPDP"]).ExitCode);
        // The first two lines are unchanged; only window 7 gains the hidden state.
        Assert.Equal([.. StoreWindows[..2], "7\tApplicationFrameWindow\tMicrosoft Store\thidden"], program.Read("windows"));
    }

    [Fact]
    public void TestDesktopExtensionAsyncAnswersAndTheProgramEndsWithItsInput()
    {
        using var program = new DesktopExtension();

        // Closing standard input after the one request ends the run.
        var (exitCode, answers) = program.Run([], "{\"method\":\"TestDesktopExtensionAsync\",\"args\":[]}");

        Assert.Equal(0, exitCode);
        // Methods with no value answer a null result.
        Assert.Equal(["{\"result\":null}"], answers);
    }

    [Fact]
    public void FindWindowsAsyncMatchesByExactTitlePartOfTheTitleAndClass()
    {
        using var program = new DesktopExtension();
        program.Write("windows", StoreWindows);

        // The first lookup answers 7 because the class filter excludes 5. "Store Pre" with true
        // matches window 6 by part of its title. A null class lets 5 and 7 both match, and the
        // answer is 5.
        var (_, answers) = program.Run(
            [],
            "{\"method\":\"FindWindowsAsync\",\"args\":[\"Microsoft Store\",false,\"ApplicationFrameWindow\"]}",
            "{\"method\":\"FindWindowsAsync\",\"args\":[\"Store Pre\",true,\"ApplicationFrameWindow\"]}",
            "{\"method\":\"FindWindowsAsync\",\"args\":[\"Microsoft Store\",false,null]}",
            "{\"method\":\"FindWindowsAsync\",\"args\":[\"Store\",false,\"ApplicationFrameWindow\"]}");

        // A title that matches no window exactly answers 0.
        Assert.Equal(["{\"result\":7}", "{\"result\":6}", "{\"result\":5}", "{\"result\":0}"], answers);
    }

    [Fact]
    public void FindWindowsAndAddRoundCornersAsyncRoundsTheWindowOrAnswersNotFound()
    {
        using var program = new DesktopExtension();
        program.Write("windows", StoreWindows);

        // "Preview" found by part of the title rounds window 6 and answers 0; as an exact title it
        // matches nothing, so the second call answers an error instead.
        var (_, answers) = program.Run(
            [],
            "{\"method\":\"FindWindowsAndAddRoundCornersAsync\",\"args\":[\"Preview\",true,\"ApplicationFrameWindow\"]}",
            "{\"method\":\"FindWindowsAndAddRoundCornersAsync\",\"args\":[\"Preview\",false,\"ApplicationFrameWindow\"]}");

        // Mono gives the COMException of an HRESULT (here NTE_NOT_FOUND, 0x80090011) no message.
        Assert.Equal(["{\"result\":0}", "{\"error\":\"System.Runtime.InteropServices.COMException: \"}"], answers);
        // Rounding appends "rounded" to the state words of window 6.
        Assert.Equal("6\tApplicationFrameWindow\tMicrosoft Store Preview\tshown rounded", program.Read("windows")[1]);
    }

    [Fact]
    public void MoveWindowTopMostAndMinimizeMainWindowChangeItsState()
    {
        using var program = new DesktopExtension();
        // The package name is how MinimizeMainWindowAsync finds window 7; the Beta test below
        // shows what happens without a match.
        program.Write("package", "Microsoft Store");
        program.Write("windows", StoreWindows);

        var (_, answers) = program.Run(
            [],
            "{\"method\":\"MoveWindowTopMostAsync\",\"args\":[7,true]}",
            "{\"method\":\"MinimizeMainWindowAsync\",\"args\":[]}",
            "{\"method\":\"MoveWindowTopMostAsync\",\"args\":[6,true]}",
            "{\"method\":\"MoveWindowTopMostAsync\",\"args\":[6,false]}");

        // MoveWindowTopMostAsync answers null, and MinimizeMainWindowAsync answers true once it
        // finds the main window.
        Assert.Equal(["{\"result\":null}", "{\"result\":true}", "{\"result\":null}", "{\"result\":null}"], answers);
        // Window 6 was set topmost and then unset, so its line is back to shown, while 7 keeps
        // topmost and gains minimized.
        Assert.Equal([StoreWindows[0], StoreWindows[1], "7\tApplicationFrameWindow\tMicrosoft Store\ttopmost minimized"], program.Read("windows"));
    }

    [Fact]
    public void MinimizeMainWindowAsyncAnswersFalseWithoutTheMainWindow()
    {
        using var program = new DesktopExtension();
        // "Microsoft Store Beta" matches no window title, so nothing is minimized and the file is
        // unchanged.
        program.Write("package", "Microsoft Store Beta");
        program.Write("windows", StoreWindows);

        Assert.Equal(["{\"result\":false}"], program.Run([], "{\"method\":\"MinimizeMainWindowAsync\",\"args\":[]}").Answers);
        Assert.Equal(StoreWindows, program.Read("windows"));
    }

    [Fact]
    public void LaunchWordFromExecutableAsyncStartsWordFromItsInstallRootOrAnswers2()
    {
        using var program = new DesktopExtension();
        string request = "{\"method\":\"LaunchWordFromExecutableAsync\",\"args\":[]}";
        // With no InstallRoot value in HKLM, the method answers 2.
        Assert.Equal(["{\"result\":2}"], program.Run([], request).Answers);

        // Mono turns the backslash of Path + @"\WINWORD.exe" into a slash: Word is the file in that folder.
        string office = Path.Combine(program.Folder, "Office16");
        Directory.CreateDirectory(office);
        File.Copy(Path.Combine(DesktopExtension.Root, "stubs/bin/WINWORD.exe"), Path.Combine(office, "WINWORD.exe"));
        // The Path value names the folder; Word is expected as WINWORD.exe inside it.
        program.WriteRegistryValue("HKLM", @"SOFTWARE\Microsoft\Office\16.0\Word\InstallRoot", "Path", office);

        Assert.Equal(["{\"result\":0}"], program.Run([], request).Answers);
        // The launched line is the bare file name.
        Assert.Equal(["WINWORD.exe"], program.Read("launched"));
    }

    [Fact]
    public void RunProcessElevatedAsyncAnswersTheExitCodeOfATempCopyAndDeletesIt()
    {
        using var program = new DesktopExtension();
        string tool = Path.Combine(program.Folder, "tool.sh");
        // The script records its own path ($0) and its arguments in `ran`, then exits with its
        // first argument, so "7 more" gives exit code 7.
        File.WriteAllText(tool, "#!/bin/sh\necho \"$0 $*\" > \"$STANDIN_DIR/ran\"\nexit $1\n");
        File.SetUnixFileMode(tool, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

        // The second argument is a single string; the script receives it as the two arguments 7
        // and more.
        string request = $"{{\"method\":\"RunProcessElevatedAsync\",\"args\":[\"{tool}\",\"7 more\"]}}";
        var (_, answers) = program.Run([], request);

        Assert.Equal(["{\"result\":7}"], answers);
        // $0 shows that the copy in the run's temp folder ran, not tool.sh itself.
        Assert.Equal([$"{Path.Combine(program.Temp, "tool.sh")} 7 more"], program.Read("ran"));
        // The copy is deleted once it has run.
        Assert.Empty(Directory.GetFileSystemEntries(program.Temp));

        // A copy left in the temp folder by an earlier call is overwritten.
        File.WriteAllText(Path.Combine(program.Temp, "tool.sh"), "left over");
        // Still 7, so the stale file was replaced by a fresh copy before running.
        Assert.Equal(["{\"result\":7}"], program.Run([], request).Answers);
    }

    [Fact]
    public void ResetStoreAndRestartSystemStartTheirPrograms()
    {
        using var program = new DesktopExtension();

        var (_, answers) = program.Run(
            [],
            "{\"method\":\"ResetStoreAsync\",\"args\":[]}",
            "{\"method\":\"RestartSystemAsync\",\"args\":[]}");

        Assert.Equal(["{\"result\":null}", "{\"result\":null}"], answers);
        // Sorted, so the check does not depend on which of the two commands was recorded first.
        Assert.Equal(["shutdown /r /t 0", "wsreset.exe"], program.Read("launched").Order());
    }

    [Fact]
    public void SetAutoStartAndEnableWsaAnalyticsWriteTheirRegistryValuesAndLog()
    {
        using var program = new DesktopExtension();
        Directory.CreateDirectory(program.RegistryKey("HKCU", RunOnce));

        // The argument carries its own quotes, which survive into the stored value after "explorer
        // ".
        program.Run(
            [],
            "{\"method\":\"SetAutoStartAsync\",\"args\":[\"\\\"ms-windows-store://pdp/?productid=9NBLGGH4NNS1\\\"\"]}",
            "{\"method\":\"EnableWSAAnalyticsAsync\",\"args\":[true]}");

        Assert.Equal("explorer \"ms-windows-store://pdp/?productid=9NBLGGH4NNS1\"", program.RegistryValue("HKCU", RunOnce, "Microsoft Store startup"));
        // true is stored as the string "1".
        Assert.Equal("1", program.RegistryValue("HKCU", @"SOFTWARE\Microsoft\WSA", "OptionalDiagnosticDataEnabled"));

        // Log.LogInformation: the StoreSdk provider's information event, then message, line, file and member.
        string[] fields = program.Read("etw.log").Single().Split('\t');
        // Single() requires exactly one event in etw.log. Its first eight fields (provider, ids,
        // level, keyword) are compared, then the message in field 9 and the member name in the
        // last field.
        Assert.Equal(
            ["ff79a477-c45f-4a52-8ae0-2b324346d4e4\t4\t0\t16\t4\t0\t4\t0x8000000000000001", "Successfully created regkey for \"Microsoft Store startup\" under RunOnce", "SetAutoStartAsync"],
            [string.Join('\t', fields[..8]), fields[9], fields[^1]]);
    }
}
