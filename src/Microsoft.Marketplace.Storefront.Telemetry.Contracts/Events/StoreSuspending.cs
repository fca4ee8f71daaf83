namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The Store is suspending, with the memory it uses.
/// </summary>
public sealed class StoreSuspending
{
    public string? CorrelationVector { get; set; }

    /// <summary>
    /// Unsigned 64-bit, so usage past 4 GiB (4,294,967,296 bytes, one more than uint.MaxValue)
    /// still fits.
    /// </summary>
    public ulong MemoryUsageInBytes { get; set; }

    public ulong MemoryUsageLimitInBytes { get; set; }
}
