namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The type of a purchase that a linked event reports.
/// </summary>
public enum PurchaseType : byte
{
}
