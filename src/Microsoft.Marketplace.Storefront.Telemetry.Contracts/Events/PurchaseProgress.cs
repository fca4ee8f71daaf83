namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A purchase flow reached a step.
/// </summary>
public sealed class PurchaseProgress
{
    public string? CorrelationVector { get; set; }

    public string? FlowId { get; set; }

    /// <summary>
    /// StepName is free text; no list of steps is defined here.
    /// </summary>
    public string? StepName { get; set; }
}
