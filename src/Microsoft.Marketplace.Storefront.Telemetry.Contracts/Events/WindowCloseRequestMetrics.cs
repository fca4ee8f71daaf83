namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The window was asked to close.
/// </summary>
public sealed class WindowCloseRequestMetrics
{
    /// <summary>
    /// This is the only member, and it stays null until assigned.
    /// </summary>
    public string? CorrelationVector { get; set; }
}
