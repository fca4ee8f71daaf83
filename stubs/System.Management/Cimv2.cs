// Stand-in for the ROOT\cimv2 WMI classes that the desktop extension reads: Win32_OptionalFeature from the
// `features` state file (feature name, Enabled or Disabled), Win32_ComputerSystem and Win32_Processor from
// the CPU flags of /proc/cpuinfo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management;

internal static class Cimv2
{
    /// <summary>
    /// The class named by a WMI object path such as <c>ROOT\CIMV2:Win32_ComputerSystem.Name='host'</c>.
    /// </summary>
    public static string ClassName(string path) => path.Substring(path.IndexOf(':') + 1).Split('.')[0];

    /// <summary>
    /// The instances of the class, their properties by name; only those of the given Name, when one is given.
    /// </summary>
    public static List<ManagementObject> Instances(string className, string name)
    {
        IEnumerable<Dictionary<string, object>> instances = className.ToLowerInvariant() switch
        {
            "win32_optionalfeature" => Features().Select(fields => new Dictionary<string, object>
            {
                ["Name"] = fields[0],
                ["InstallState"] = fields[1] == "Enabled" ? 1u : 2u,
            }),
            "win32_computersystem" => new[] { new Dictionary<string, object> { ["Name"] = Environment.MachineName, ["HypervisorPresent"] = CpuFlags().Contains("hypervisor") } },
            "win32_processor" => new[] { new Dictionary<string, object> { ["VirtualizationFirmwareEnabled"] = CpuFlags().Intersect(new[] { "vmx", "svm" }).Any() } },
            _ => throw new ArgumentException($"Invalid class {className}", nameof(className)),
        };

        return instances
            .Where(properties => name == null || (properties.TryGetValue("Name", out object value) && string.Equals((string)value, name, StringComparison.OrdinalIgnoreCase)))
            .Select(properties => new ManagementObject(properties))
            .ToList();
    }

    private static IEnumerable<string[]> Features()
    {
        string path = Path.Combine(Environment.GetEnvironmentVariable("STANDIN_DIR") ?? "", "features");
        return File.Exists(path) ? File.ReadAllLines(path).Select(line => line.Split('\t')).Where(fields => fields.Length >= 2) : new string[0][];
    }

    private static string[] CpuFlags() => File.ReadAllLines("/proc/cpuinfo")
        .Where(line => line.StartsWith("flags"))
        .SelectMany(line => line.Substring(line.IndexOf(':') + 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
        .ToArray();
}
