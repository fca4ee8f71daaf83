/*
 * Reports an unobserved task exception with its type, message, HResult and inner exceptions of the
 * base InnerExceptionInfo type, in an array that starts empty.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A task's exception went unobserved.
/// </summary>
public sealed class ReportUnobservedTaskException
{
    public string? CorrelationVector { get; set; }

    public string? ExceptionType { get; set; }

    public string? ExceptionMessage { get; set; }

    public int HResult { get; set; }

    public InnerExceptionInfo[] InnerExceptions { get; set; } = [];
}
