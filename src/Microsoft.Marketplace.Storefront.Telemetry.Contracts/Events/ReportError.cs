/*
 * Reports one error with ids, a message and the source location as file path, member name and line
 * number; the ints default to 0.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An error was reported.
/// </summary>
public sealed class ReportError
{
    public string? CorrelationVector { get; set; }

    public int ErrorId { get; set; }

    public int ErrorCode { get; set; }

    public string? Message { get; set; }

    public int LineNumber { get; set; }

    public string? MemberName { get; set; }

    public string? FilePath { get; set; }
}
