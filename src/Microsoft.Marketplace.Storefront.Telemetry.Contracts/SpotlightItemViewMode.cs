namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// How a spotlight item is shown.
/// </summary>
public enum SpotlightItemViewMode : byte
{
}
