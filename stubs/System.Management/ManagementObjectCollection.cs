// Stand-in for WMI's System.Management.ManagementObjectCollection (Mono's throws NotImplementedException).
using System.Collections;
using System.Collections.Generic;

namespace System.Management;

/// <summary>
/// The objects a query or a class gave.
/// </summary>
public class ManagementObjectCollection : IEnumerable
{
    private readonly List<ManagementObject> _objects;

    internal ManagementObjectCollection(List<ManagementObject> objects) => _objects = objects;

    public IEnumerator GetEnumerator() => _objects.GetEnumerator();
}
