namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// A selection made in a filter.
/// </summary>
public sealed class FilterSelection
{
    /// <summary>
    /// All four may be null, and an id need not come with its name.
    /// </summary>
    public string? FilterId { get; set; }

    public string? FilterName { get; set; }

    public string? SelectionId { get; set; }

    public string? SelectionName { get; set; }
}
