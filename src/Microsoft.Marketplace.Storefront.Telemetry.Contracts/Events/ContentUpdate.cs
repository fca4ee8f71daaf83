/*
 * Describes one change to a page's content by pairing an ApplicationInfo and a ContentInfo with
 * flight, product and performance fields; the using directive brings ApplicationInfo in from the
 * LinkedEvents namespace.
 */
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The content of a page changed.
/// </summary>
public sealed class ContentUpdate
{
    public string? CorrelationVector { get; set; }

    public string? CorrelationVectorRoot { get; set; }

    /// <summary>
    /// Both nested objects are created with the instance, so a new ContentUpdate has neither of
    /// them null unless a caller assigns null.
    /// </summary>
    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public ContentInfo ContentInfo { get; set; } = new();

    public string? Muid { get; set; }

    public string? FlightName { get; set; }

    public string? AssignmentContext { get; set; }

    public string? Product { get; set; }

    public bool IsMsaLessEligible { get; set; }

    public bool IsXboxOnlyProduct { get; set; }

    public bool IsBuyBoxUpdate { get; set; }

    public string? SfaPerformanceMetrics { get; set; }

    public string? SfaPerformanceMarkers { get; set; }
}
