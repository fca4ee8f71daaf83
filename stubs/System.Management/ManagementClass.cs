// Stand-in for WMI's System.Management.ManagementClass (Mono's throws NotImplementedException).
using System.ComponentModel;

namespace System.Management;

/// <summary>
/// A WMI class.
/// </summary>
public class ManagementClass : Component
{
    private readonly string _className;

    /// <summary>
    /// Binds to the class at the WMI path, such as <c>ROOT\CIMV2:Win32_Processor</c>.
    /// </summary>
    public ManagementClass(string path) => _className = Cimv2.ClassName(path);

    public ManagementObjectCollection GetInstances() => new(Cimv2.Instances(_className, null));
}
