namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The scroll that led to a linked event.
/// </summary>
public enum ScrollType : byte
{
}
