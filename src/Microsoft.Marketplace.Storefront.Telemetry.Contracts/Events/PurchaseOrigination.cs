namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// Where a purchase started.
/// </summary>
public enum PurchaseOrigination
{
    /// <summary>
    /// StoreApp is 0, so an unset origination or authentication type reads StoreApp.
    /// </summary>
    StoreApp,
    SDK,
}
