using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ElteNo.Tests;

/// <summary>
/// The desktop extension run as the Store runs it: under mono, with the stand-ins (stubs/bin first on PATH, the
/// native ones on LD_LIBRARY_PATH) and a folder of its own for their state (STANDIN_DIR), HKCU (HOME), HKLM
/// (MONO_REGISTRY_PATH) and temp files (TMPDIR). Nothing of this process's environment changes, so runs may be parallel.
/// </summary>
internal sealed class DesktopExtension : IDisposable
{
    public static readonly string Root = FindRoot(AppContext.BaseDirectory);

    public DesktopExtension()
    {
        // The TMPDIR of every run points here, so the folder must exist before the first run.
        Directory.CreateDirectory(Temp);
    }

    /// <summary>
    /// A fresh folder per instance keeps parallel runs from sharing state files, registry or temp
    /// files.
    /// </summary>
    public string Folder { get; } = Path.Combine(Path.GetTempPath(), "elteno-" + Guid.NewGuid().ToString("N"));

    public string Temp => Path.Combine(Folder, "tmp");

    /// <summary>
    /// Writes a state file of the stand-ins.
    /// </summary>
    public void Write(string file, params string[] lines) => File.WriteAllLines(Path.Combine(Folder, file), lines);

    /// <summary>
    /// The lines of a state file; none when it does not exist.
    /// </summary>
    public string[] Read(string file) => File.Exists(Path.Combine(Folder, file)) ? File.ReadAllLines(Path.Combine(Folder, file)) : [];

    /// <summary>
    /// The folder of a key of Mono's registry (HKCU or HKLM), as the program names it: it exists once the key does.
    /// </summary>
    public string RegistryKey(string hive, string key) =>
        Path.Combine(Folder, hive == "HKCU" ? ".mono/registry/CurrentUser" : "machine/LocalMachine", key.ToLowerInvariant().Replace('\\', '/'));

    /// <summary>
    /// The string form of a value of a registry key; null when absent.
    /// </summary>
    public string? RegistryValue(string hive, string key, string name)
    {
        string values = Path.Combine(RegistryKey(hive, key), "values.xml");
        // Gives null both when the key has no values.xml and when no value has that name.
        return File.Exists(values) ? XDocument.Load(values).Root!.Elements("value").FirstOrDefault(v => (string?)v.Attribute("name") == name)?.Value : null;
    }

    /// <summary>
    /// Writes a string value in a new registry key, as Mono stores it.
    /// </summary>
    public void WriteRegistryValue(string hive, string key, string name, string value)
    {
        Directory.CreateDirectory(RegistryKey(hive, key));
        // Save replaces any values.xml, so the key ends up holding this one value.
        new XElement("values", new XElement("value", new XAttribute("name", name), new XAttribute("type", "string"), value))
            .Save(Path.Combine(RegistryKey(hive, key), "values.xml"));
    }

    /// <summary>
    /// Runs the program with the arguments, the requests as its standard input; returns its exit code and its
    /// answers, once it and the programs it started are done.
    /// </summary>
    public (int ExitCode, string[] Answers) Run(string[] args, params string[] requests)
    {
        ProcessStartInfo start = new("mono") { RedirectStandardInput = true, RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(Root, "src/ElteNo.DesktopExtension/bin/Debug/net48/ElteNo.DesktopExtension.exe"));
        // ArgumentList passes each argument whole, spaces and quotes included, with no
        // command-line quoting.
        args.ToList().ForEach(start.ArgumentList.Add);
        start.Environment["STANDIN_DIR"] = Folder;
        start.Environment["HOME"] = Folder;
        // HKLM keys therefore live under Folder/machine, and HKCU keys under HOME's
        // .mono/registry, as RegistryKey names them. For example, HKCU and SOFTWARE\Microsoft\WSA
        // give Folder/.mono/registry/CurrentUser/software/microsoft/wsa.
        start.Environment["MONO_REGISTRY_PATH"] = Path.Combine(Folder, "machine");
        start.Environment["TMPDIR"] = Temp;
        start.Environment["PATH"] = Path.Combine(Root, "stubs/bin") + ":" + Environment.GetEnvironmentVariable("PATH");
        // This replaces LD_LIBRARY_PATH instead of adding to it.
        start.Environment["LD_LIBRARY_PATH"] = Path.Combine(Root, "stubs/native/bin");

        using Process process = Process.Start(start)!;
        requests.ToList().ForEach(process.StandardInput.WriteLine);
        // Closing standard input ends the request loop. Without it the program would not exit, and
        // ReadToEnd would never return.
        process.StandardInput.Close();

        // The programs it starts share its standard output: the end of it is the end of them all.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        // RemoveEmptyEntries drops the empty piece after the last newline.
        return (process.ExitCode, output.Split('\n', StringSplitOptions.RemoveEmptyEntries));
    }

    public void Dispose() => Directory.Delete(Folder, true);

    /// <summary>
    /// TrimEnd stops a trailing slash, as BaseDirectory has, from making GetDirectoryName return
    /// the same folder forever.
    /// </summary>
    private static string FindRoot(string folder) =>
        File.Exists(Path.Combine(folder, "ElteNo.slnx")) ? folder : FindRoot(Path.GetDirectoryName(folder.TrimEnd('/'))!);
}
