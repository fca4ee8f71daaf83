/*
 * Marks the start of a purchase, holding an ApplicationInfo and a PurchaseUpdateInfo, both created
 * with the instance, plus type, origin, market and scenario fields.
 */
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A purchase began.
/// </summary>
public sealed class PurchaseBegin
{
    public string? CorrelationVector { get; set; }

    public string? CorrelationVectorRoot { get; set; }

    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public PurchaseUpdateInfo PurchaseInfo { get; set; } = new();

    /// <summary>
    /// Enum properties default to their first member: an unset PurchaseType reads Paid,
    /// PurchaseOrigination reads StoreApp and Scenario reads Unknown.
    /// </summary>
    public PurchaseType PurchaseType { get; set; }

    public PurchaseOrigination PurchaseOrigination { get; set; }

    public string? StoreMarket { get; set; }

    public string? Culture { get; set; }

    public string? Muid { get; set; }

    public string? FlightName { get; set; }

    public string? AssignmentContext { get; set; }

    public bool IsMsaLessEligible { get; set; }

    public Scenario Scenario { get; set; }

    public string? CallerApplicationId { get; set; }

    public bool AuthPromptBeforePurchase { get; set; }
}
