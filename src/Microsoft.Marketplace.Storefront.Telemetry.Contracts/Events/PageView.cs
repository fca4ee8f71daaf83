/*
 * Describes one page view: an ApplicationInfo and a ViewInfo, both created with the instance, plus
 * sign-in flags and flight and assignment data.
 */
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A page was viewed.
/// </summary>
public sealed class PageView
{
    public string? CorrelationVector { get; set; }

    public string? CorrelationVectorRoot { get; set; }

    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public ViewInfo ViewInfo { get; set; } = new();

    /// <summary>
    /// The three bool flags default to false, so an unset flag reads the same as a reported false.
    /// </summary>
    public bool IsUserEngagementPageView { get; set; }

    public bool IsAadSignedIn { get; set; }

    public bool IsMsaSignedIn { get; set; }

    public string? Muid { get; set; }

    public string? FlightName { get; set; }

    public string? AssignmentContext { get; set; }

    public string? TasGuid { get; set; }
}
