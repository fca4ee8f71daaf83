namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The product, SKU and availability a purchase event is about.
/// </summary>
public sealed class PurchaseUpdateInfo
{
    /// <summary>
    /// Purchase and scenario events hold this type as their PurchaseInfo member; it is a different
    /// class from PurchaseInfo.
    /// </summary>
    public string? ProductId { get; set; }

    public string? SkuId { get; set; }

    public string? AvailabilityId { get; set; }

    public string? Xbox360MediaId { get; set; }

    public string? Version { get; set; }

    public string? ParentProductId { get; set; }
}
