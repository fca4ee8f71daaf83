namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A device restore ran an operation.
/// </summary>
public sealed class RestoreDeviceTask
{
    public string? CorrelationVector { get; set; }

    public string? OperationName { get; set; }

    /// <summary>
    /// An int count that reads 0 when unset, never null.
    /// </summary>
    public int NumberOfAppsToRestore { get; set; }
}
