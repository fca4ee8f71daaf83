/*
 * Records a purchase attempt with flat string fields only, without the nested ApplicationInfo and
 * PurchaseUpdateInfo of PurchaseBegin and the order events; every field starts as null.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A purchase was attempted.
/// </summary>
public sealed class PurchaseAttempt
{
    public string? CorrelationVector { get; set; }

    public string? FlowId { get; set; }

    public string? ProductId { get; set; }

    public string? SkuId { get; set; }

    public string? AvailabilityId { get; set; }

    public string? ProductType { get; set; }

    public string? ProductLicenseType { get; set; }

    public string? PageUri { get; set; }

    public string? UserId { get; set; }

    public string? StoreRegion { get; set; }
}
