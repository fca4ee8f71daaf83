namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The app is visible after a resize.
/// </summary>
public sealed class ModernAppResizeVisibleComplete
{
    /// <summary>
    /// Identifies the view by number, with no AumId or package name, unlike the launch and resume
    /// events.
    /// </summary>
    public uint ViewId { get; set; }

    public string? Metadata1 { get; set; }

    public string? Metadata2 { get; set; }

    public uint Metadata3 { get; set; }

    public uint Metadata4 { get; set; }
}
