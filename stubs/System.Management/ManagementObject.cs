// Stand-in for WMI's System.Management.ManagementObject (Mono's throws NotImplementedException).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace System.Management;

/// <summary>
/// A WMI object.
/// </summary>
public class ManagementObject : Component
{
    private readonly Dictionary<string, object> _properties;

    internal ManagementObject(Dictionary<string, object> properties) => _properties = properties;

    /// <summary>
    /// Binds to the object at the WMI path, such as <c>ROOT\CIMV2:Win32_ComputerSystem.Name='host'</c>.
    /// </summary>
    public ManagementObject(string path)
        : this(Cimv2.Instances(Cimv2.ClassName(path), path.Contains("Name='") ? path.Split('\'')[1] : null).FirstOrDefault()?._properties
            ?? throw new ArgumentException("Not found", nameof(path)))
    {
    }

    /// <summary>
    /// Unknown names throw KeyNotFoundException here; System.Management throws ManagementException.
    /// </summary>
    public object GetPropertyValue(string propertyName) => _properties[propertyName];
}
