/*
 * Reports a handled exception with its type, message, HResult and source location.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An exception was handled.
/// </summary>
public sealed class ReportHandledException
{
    public string? CorrelationVector { get; set; }

    public int ExceptionId { get; set; }

    public string? Message { get; set; }

    public string? ExceptionType { get; set; }

    public string? ExceptionMessage { get; set; }

    public int HResult { get; set; }

    /// <summary>
    /// Starts as an empty array, not null; each InnerExceptionInfo entry carries a ParentId beside
    /// its own type, message and HResult.
    /// </summary>
    public InnerExceptionInfo[] InnerExceptions { get; set; } = [];

    public int LineNumber { get; set; }

    public string? MemberName { get; set; }

    public string? FilePath { get; set; }
}
