namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The result of a scenario.
/// </summary>
public enum ScenarioResult
{
    /// <summary>
    /// Unknown is 0, so a State never assigned reads Unknown, not Success.
    /// </summary>
    Unknown,
    Cancel,
    Error,
    TimeoutError,
    Success,
    ActionRequired,
}
