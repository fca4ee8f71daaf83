/*
 * Records one request for sponsored items; latency and timeout threshold are TimeSpan values,
 * which is why System is imported, beside int result code, status code and item count.
 */
using System;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A request for sponsored items.
/// </summary>
public sealed class StoreAdsSponsorMetrics
{
    public string? CorrelationVector { get; set; }

    public TimeSpan Latency { get; set; }

    public TimeSpan TimeoutThreshold { get; set; }

    public int ResultCode { get; set; }

    public int StatusCode { get; set; }

    public int ItemsCount { get; set; }
}
