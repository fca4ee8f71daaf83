/*
 * Wraps one service call: the nested RequestInfo, created with the instance, holds the request and
 * response, and this type adds retry count, content latency, cache and flight data.
 */
using System;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A request to a service.
/// </summary>
public sealed class OutgoingServiceRequest
{
    public string? CorrelationVector { get; set; }

    public RequestInfo RequestInfo { get; set; } = new();

    public uint RetryCount { get; set; }

    public TimeSpan ContentLatency { get; set; }

    public bool IsCached { get; set; }

    public string? FlightIds { get; set; }

    public string? OptionalData { get; set; }
}
