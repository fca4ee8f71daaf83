namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An inner exception with its stack trace and source.
/// </summary>
public sealed class ExtendedInnerExceptionInfo : InnerExceptionInfo
{
    /// <summary>
    /// ReportUnhandledException uses this type, so its inner exceptions also keep a stack trace and
    /// source.
    /// </summary>
    public string? StackTrace { get; set; }

    public string? Source { get; set; }
}
