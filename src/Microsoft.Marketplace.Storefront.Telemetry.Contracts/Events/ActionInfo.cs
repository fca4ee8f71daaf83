/*
 * Carries the page and action data that a PageAction holds in its ActionInfo property; it has only
 * settable properties, and each string starts as null.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The page and action of a <see cref="PageAction"/>.
/// </summary>
public sealed class ActionInfo
{
    public string? ImpressionGuid { get; set; }

    public string? Uri { get; set; }

    public string? DestinationUri { get; set; }

    public string? PageName { get; set; }

    public string? PageType { get; set; }

    public string? PageTags { get; set; }

    public string? Market { get; set; }

    public string? Region { get; set; }

    public string? Product { get; set; }

    public string? ActionType { get; set; }

    public string? Content { get; set; }

    /// <summary>
    /// Behavior and ScreenState are plain ints with no enum, so an unset value reads 0, the same as
    /// a set 0.
    /// </summary>
    public int Behavior { get; set; }

    public string? Version { get; set; }

    public string? ContentVersion { get; set; }

    public int ScreenState { get; set; }
}
