/*
 * Single-bit ulong flags at bits 1, 11, 17, 24, 25 and 31, so any of them combine with bitwise OR
 * without overlapping.
 */
namespace ElteNo.Interop.Microsoft;

/// <summary>
/// Privacy data tag (PDT) constants.
/// </summary>
public static class PDT
{
    public const ulong BrowsingHistory = 1UL << 1;

    public const ulong DeviceConnectivityAndConfiguration = 1UL << 11;

    public const ulong InkingTypingAndSpeechUtterance = 1UL << 17;

    public const ulong ProductAndServicePerformance = 1UL << 24;

    public const ulong ProductAndServiceUsage = 1UL << 25;

    /// <summary>
    /// The 1UL operand keeps the shift 64-bit; the result equals 0x80000000.
    /// </summary>
    public const ulong SoftwareSetupAndInventory = 1UL << 31;
}
