/*
 * Has the same properties as ModernAppLaunchUIResponsive, in the same order, for the launch
 * visible-complete event; no member checks or converts any value.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The app is visible after launch.
/// </summary>
public sealed class ModernAppLaunchVisibleComplete
{
    public string? AumId { get; set; }

    public string? PsmKey { get; set; }

    public string? PackageFullName { get; set; }

    public string? Metadata1 { get; set; }

    public string? Metadata2 { get; set; }

    public uint Metadata3 { get; set; }

    public uint Metadata4 { get; set; }
}
