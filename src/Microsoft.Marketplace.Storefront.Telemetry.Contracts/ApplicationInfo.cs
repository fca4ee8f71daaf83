namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The application that writes a linked event.
/// </summary>
public sealed class ApplicationInfo
{
    /// <summary>
    /// PageView, PageAction, ContentUpdate and the purchase and scenario events each start with an
    /// empty instance of this.
    /// </summary>
    public string? ExpId { get; set; }

    public string? UserId { get; set; }
}
