/*
 * Like the launch events but with a PackageFamilyName next to PackageFullName: it holds
 * identifiers plus two string and two unsigned metadata slots, all settable, with nothing checked.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The app's UI responds after resuming.
/// </summary>
public sealed class ModernAppResumeUIResponsive
{
    public string? AumId { get; set; }

    public string? PsmKey { get; set; }

    public string? PackageFamilyName { get; set; }

    public string? PackageFullName { get; set; }

    public string? Metadata1 { get; set; }

    public string? Metadata2 { get; set; }

    public uint Metadata3 { get; set; }

    public uint Metadata4 { get; set; }
}
