/*
 * Records an abandoned installation with a message and a source location given as file path,
 * member name and line number.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An installation was abandoned.
/// </summary>
public sealed class InstallationAbandonedMetrics
{
    public string? CorrelationVector { get; set; }

    public string? Message { get; set; }

    public int LineNumber { get; set; }

    public string? MemberName { get; set; }

    public string? FilePath { get; set; }
}
