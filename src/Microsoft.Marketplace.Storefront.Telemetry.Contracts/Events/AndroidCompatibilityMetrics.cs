namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The result of an Android compatibility check.
/// </summary>
public sealed class AndroidCompatibilityMetrics
{
    /// <summary>
    /// Condition and ErrorCode are ints, so an unset value reads 0, the same as a real 0.
    /// </summary>
    public int Condition { get; set; }

    public bool Result { get; set; }

    public int ErrorCode { get; set; }
}
