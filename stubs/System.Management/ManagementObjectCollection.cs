// Stand-in for WMI's System.Management.ManagementObjectCollection (Mono's throws NotImplementedException).
using System.Collections;
using System.Collections.Generic;

namespace System.Management;

/// <summary>
/// The objects a query or a class gave.
/// </summary>
public class ManagementObjectCollection : IEnumerable, IDisposable
{
    private readonly List<ManagementObject> _objects;

    internal ManagementObjectCollection(List<ManagementObject> objects) => _objects = objects;

    public IEnumerator<ManagementObject> GetEnumerator() => _objects.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>
    /// Releases the query's results: here a list, which holds nothing to release.
    /// </summary>
    public void Dispose()
    {
    }
}
