/*
 * Describes a service request and its response as settable properties; System is imported for the
 * TimeSpan latency.
 */
using System;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The request of an <see cref="OutgoingServiceRequest"/> and its response.
/// </summary>
public sealed class RequestInfo
{
    public string? OperationName { get; set; }

    public TimeSpan RequestLatency { get; set; }

    public string? TargetUri { get; set; }

    /// <summary>
    /// The protocol status code is a string while the service error code and request method are
    /// ints, so an unset ServiceErrorCode or RequestMethod reads 0.
    /// </summary>
    public string? ProtocolStatusCode { get; set; }

    public int ServiceErrorCode { get; set; }

    public int RequestMethod { get; set; }

    public bool IsSucceeded { get; set; }

    public ulong ResponseSizeInBytes { get; set; }

    public string? ResponseContentType { get; set; }

    public string? Protocol { get; set; }

    public string? DependencyName { get; set; }

    public string? DependencyOperationName { get; set; }

    public string? DependencyOperationVersion { get; set; }

    public string? DependencyType { get; set; }
}
