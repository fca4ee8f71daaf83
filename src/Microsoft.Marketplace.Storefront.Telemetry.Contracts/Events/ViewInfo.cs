/*
 * Carries the page, resolution and viewport data that a PageView holds in its ViewInfo property;
 * unlike ActionInfo it has a ReferrerUri rather than a DestinationUri.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The page and view of a <see cref="PageView"/>.
/// </summary>
public sealed class ViewInfo
{
    public string? ImpressionGuid { get; set; }

    public string? Uri { get; set; }

    public string? ReferrerUri { get; set; }

    public string? PageName { get; set; }

    public string? PageType { get; set; }

    public string? PageTags { get; set; }

    public string? Market { get; set; }

    public string? Region { get; set; }

    public string? Product { get; set; }

    public string? ActionType { get; set; }

    /// <summary>
    /// Resolution and viewport sizes are ints with no range check, so unset ones read 0 and
    /// negative values are kept.
    /// </summary>
    public int ResolutionHeight { get; set; }

    public int ResolutionWidth { get; set; }

    public int ViewportHeight { get; set; }

    public int ViewportWidth { get; set; }

    public string? Content { get; set; }

    public string? Version { get; set; }

    public int ScreenState { get; set; }

    public int Behavior { get; set; }
}
