/*
 * Reports an unhandled exception with its stack trace and source, and takes
 * ExtendedInnerExceptionInfo entries, which add a stack trace and source to each inner exception;
 * the array starts empty.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An exception went unhandled.
/// </summary>
public sealed class ReportUnhandledException
{
    public string? CorrelationVector { get; set; }

    public string? ExceptionType { get; set; }

    public string? ExceptionMessage { get; set; }

    public int HResult { get; set; }

    public string? StackTrace { get; set; }

    public string? Source { get; set; }

    public ExtendedInnerExceptionInfo[] InnerExceptions { get; set; } = [];
}
