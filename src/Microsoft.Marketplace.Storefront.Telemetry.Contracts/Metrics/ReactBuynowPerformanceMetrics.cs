using System;

namespace Microsoft.Marketplace.Storefront.Telemetry.Contracts.Events.Metrics;

/// <summary>
/// How long the buy-now page took to get ready.
/// </summary>
public sealed class ReactBuynowPerformanceMetrics
{
    public string? CorrelationVector { get; set; }

    /// <summary>
    /// A duration from a start this class does not hold; zero when unset.
    /// </summary>
    public TimeSpan ReadyEventTime { get; set; }

    public TimeSpan WebViewNavigationCompletedTime { get; set; }

    public int HttpResponseCode { get; set; }
}
