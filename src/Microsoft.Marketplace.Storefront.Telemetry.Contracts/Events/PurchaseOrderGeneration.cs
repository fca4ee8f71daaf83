/*
 * Records that an order was generated for a purchase, pairing an ApplicationInfo and a
 * PurchaseUpdateInfo, both created with the instance, with order id, state, error code and flight
 * data.
 */
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An order of a purchase was generated.
/// </summary>
public sealed class PurchaseOrderGeneration
{
    public string? CorrelationVector { get; set; }

    public string? CorrelationVectorRoot { get; set; }

    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public PurchaseUpdateInfo PurchaseInfo { get; set; } = new();

    public string? OrderId { get; set; }

    /// <summary>
    /// ErrorCode is kept as text beside the State enum, and nothing here ties an error code to a
    /// particular state.
    /// </summary>
    public ScenarioResult State { get; set; }

    public string? ErrorCode { get; set; }

    public string? Muid { get; set; }

    public string? FlightName { get; set; }

    public string? AssignmentContext { get; set; }

    public bool IsMsaLessEligible { get; set; }

    public Scenario Scenario { get; set; }

    public string? CallerApplicationId { get; set; }
}
