// Stand-in for CommunityToolkit.AppServices (not served): the attribute that names an app service interface.
using System;

namespace CommunityToolkit.AppServices;

/// <summary>
/// Marks the interface whose methods an <see cref="AppServiceComponent"/> serves as the named app service.
/// </summary>
[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
public sealed class AppServiceAttribute : Attribute
{
    public AppServiceAttribute(string appServiceName) => AppServiceName = appServiceName;

    /// <summary>
    /// The name of the app service.
    /// </summary>
    public string AppServiceName { get; }
}
