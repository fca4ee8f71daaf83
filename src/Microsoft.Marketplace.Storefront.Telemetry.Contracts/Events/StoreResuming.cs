namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The Store resumed.
/// </summary>
public sealed class StoreResuming
{
    /// <summary>
    /// This is the only member, and it stays null until assigned.
    /// </summary>
    public string? CorrelationVector { get; set; }
}
