namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An inner exception of a reported exception.
/// </summary>
public class InnerExceptionInfo
{
    /// <summary>
    /// Left unsealed because ExtendedInnerExceptionInfo derives from it.
    /// </summary>
    public string? ExceptionType { get; set; }

    public string? ExceptionMessage { get; set; }

    public int HResult { get; set; }

    public int ParentId { get; set; }
}
