namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The apps a device restore found and how it restores them.
/// </summary>
public sealed class RestoreDeviceMetrics
{
    public string? CorrelationVector { get; set; }

    /// <summary>
    /// These two counts are separate; nothing here derives one from the other.
    /// </summary>
    public int NumberOfStoreAppsInBackup { get; set; }

    public int NumberOfTotalAppsInBackup { get; set; }

    /// <summary>
    /// Delayed, deferred and manual restores are counted separately, and each reads 0 when unset.
    /// </summary>
    public int NumberOfDelayedRestores { get; set; }

    public int NumberOfDeferredRestores { get; set; }

    public int NumberOfManualRestores { get; set; }
}
