/*
 * Records how a purchase flow ended; Result is a plain string, not the ScenarioResult enum, so any
 * text is accepted.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A purchase ended.
/// </summary>
public sealed class PurchaseResult
{
    public string? CorrelationVector { get; set; }

    public string? FlowId { get; set; }

    public string? Result { get; set; }

    public string? Message { get; set; }

    public string? ProductType { get; set; }

    public string? ProductLicenseType { get; set; }

    public string? UserId { get; set; }
}
