/*
 * Describes an action taken on a page by combining an ApplicationInfo and an ActionInfo with SKU,
 * price, flight and sign-in prompt fields; it has only properties and no behaviour.
 */
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An action was taken on a page.
/// </summary>
public sealed class PageAction
{
    public string? CorrelationVector { get; set; }

    public string? CorrelationVectorRoot { get; set; }

    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public ActionInfo ActionInfo { get; set; } = new();

    public string? AvailabilityId { get; set; }

    public string? Xbox360ContentMediaId { get; set; }

    public string? SkuId { get; set; }

    public string? SkuType { get; set; }

    /// <summary>
    /// Price and DisplayPrice are both strings, so no currency or number parsing happens here and
    /// any text is kept as given.
    /// </summary>
    public string? Price { get; set; }

    public string? DisplayPrice { get; set; }

    public bool IsRemediationRequired { get; set; }

    public string? Muid { get; set; }

    public string? FlightName { get; set; }

    public string? AssignmentContext { get; set; }

    public bool IsPasswordPromptForced { get; set; }

    public string? AffirmationProductId { get; set; }
}
