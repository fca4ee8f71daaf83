namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The type of a page.
/// </summary>
public enum PageType : byte
{
}
