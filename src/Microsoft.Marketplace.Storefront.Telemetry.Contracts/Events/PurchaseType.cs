namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The type of a purchase.
/// </summary>
public enum PurchaseType
{
    /// <summary>
    /// Paid is 0, so an unset PurchaseType reads as Paid, not Free.
    /// </summary>
    Paid,
    Trial,
    Free,
    Enterprise,
    DeviceEntitlement,
}
