namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The stage of a background task.
/// </summary>
public enum BackgroundTaskStage
{
    /// <summary>
    /// Unknown is 0, so an unset stage reads as Unknown.
    /// </summary>
    Unknown,
    Registered,
    Unregistered,
    Running,
    Cancelled,
    Completed,
    Failure,
}
