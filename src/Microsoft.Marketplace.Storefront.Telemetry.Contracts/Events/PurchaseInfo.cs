namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A message of a purchase flow.
/// </summary>
public sealed class PurchaseInfo
{
    public string? CorrelationVector { get; set; }

    public string? FlowId { get; set; }

    /// <summary>
    /// Severity is free text, not an enum.
    /// </summary>
    public string? Severity { get; set; }

    public string? Name { get; set; }

    public string? Message { get; set; }

    /// <summary>
    /// HResult is a string here, whereas the exception events hold it as an int.
    /// </summary>
    public string? HResult { get; set; }
}
