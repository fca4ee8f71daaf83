// Stand-in for WMI's System.Management.ManagementObjectSearcher, ManagementScope and ObjectQuery (Mono's
// throw NotImplementedException). Queries are `SELECT * FROM class`, with an optional `WHERE Name="…"`.
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace System.Management;

/// <summary>
/// A WMI namespace (here always ROOT\cimv2).
/// </summary>
public class ManagementScope
{
    public ManagementScope(string path)
    {
    }
}

/// <summary>
/// A WMI query.
/// </summary>
public class ObjectQuery
{
    public ObjectQuery(string query) => QueryString = query;

    public string QueryString { get; }
}

/// <summary>
/// Runs a WMI query.
/// </summary>
public class ManagementObjectSearcher : Component
{
    private readonly ObjectQuery _query;

    /// <summary>
    /// Ignores scope; System.Management runs the query in the scope's namespace.
    /// </summary>
    public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) => _query = query;

    public ManagementObjectCollection Get()
    {
        Match match = Regex.Match(_query.QueryString, @"FROM\s+(\w+)(?:\s+WHERE\s+Name\s*=\s*[""']([^""']*)[""'])?", RegexOptions.IgnoreCase);
        return new(Cimv2.Instances(match.Groups[1].Value, match.Groups[2].Success ? match.Groups[2].Value : null));
    }
}
