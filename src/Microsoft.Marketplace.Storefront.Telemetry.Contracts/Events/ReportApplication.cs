/*
 * Holds a user's report about an app, with the page it was sent from, the issue category, a
 * description, the version and the product; every field is a string that starts as null.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A user reported a problem with an app.
/// </summary>
public sealed class ReportApplication
{
    public string? CorrelationVector { get; set; }

    public string? PageName { get; set; }

    public string? PageType { get; set; }

    public string? PageUri { get; set; }

    public string? IssueCategory { get; set; }

    public string? Description { get; set; }

    public string? AppVersion { get; set; }

    public string? Product { get; set; }

    public string? ImpressionGuid { get; set; }
}
