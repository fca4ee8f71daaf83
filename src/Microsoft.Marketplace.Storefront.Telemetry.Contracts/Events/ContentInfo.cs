/*
 * Carries the page and viewport state that a ContentUpdate holds in its ContentInfo property, with
 * settable properties only and no checks on their values.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The page and view of a <see cref="ContentUpdate"/>.
/// </summary>
public sealed class ContentInfo
{
    public string? ImpressionGuid { get; set; }

    public string? Uri { get; set; }

    public string? PageName { get; set; }

    public string? PageTags { get; set; }

    public string? Market { get; set; }

    public string? Region { get; set; }

    public string? ActionType { get; set; }

    /// <summary>
    /// Sizes and scroll offsets are ints with no range check, so unset ones read 0 and negative
    /// values are kept as set.
    /// </summary>
    public int ViewportHeight { get; set; }

    public int ViewportWidth { get; set; }

    public int VerticalScrollOffset { get; set; }

    public int HorizontalScrollOffset { get; set; }

    public string? Content { get; set; }

    public string? Version { get; set; }

    public string? ContentVersion { get; set; }

    public int PageHeight { get; set; }

    public int Behavior { get; set; }
}
