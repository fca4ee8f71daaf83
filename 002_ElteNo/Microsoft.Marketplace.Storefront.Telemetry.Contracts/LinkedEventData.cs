namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The data that a linked event carries.
/// </summary>
public abstract class LinkedEventData
{
}
