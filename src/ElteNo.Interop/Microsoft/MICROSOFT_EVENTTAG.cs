/*
 * Single-bit event tag flags at bits 15 to 27, with NONE as zero. Every value stays below bit 28,
 * so any OR of them passes the range check in TraceEventBuilder.AppendEventTagAndName.
 */
namespace ElteNo.Interop.Microsoft;

/// <summary>
/// <see href="https://learn.microsoft.com/windows/win32/api/tracelogging/ne-tracelogging-_microsoft_eventtagisolationflags">MICROSOFT_EVENTTAG_*</see> constants.
/// </summary>
public static class MICROSOFT_EVENTTAG
{
    public const uint NONE = 0;

    public const uint NORMAL_LATENCY = 0x400000;

    public const uint COSTDEFERRED_LATENCY = 0x40000;

    public const uint REALTIME_LATENCY = 0x200000;

    public const uint CRITICAL_PERSISTENCE = 0x800000;

    public const uint NORMAL_PERSISTENCE = 0x1000000;

    public const uint DROP_PII = 0x2000000;

    public const uint HASH_PII = 0x4000000;

    public const uint MARK_PII = 0x8000000;

    /// <summary>
    /// Bit 15 is below bit 21, so a tag with this bit needs the 2-byte encoding. Tags using only
    /// bits 21 to 27 fit in one byte.
    /// </summary>
    public const uint DROP_USER_IDS = 0x8000;

    public const uint INJECT_XTOKEN = 0x100000;

    public const uint DROP_PII_EXCEPT_IP = 0x20000;

    public const uint AGGREGATE = 0x10000;

    public const uint CORE_DATA = 0x80000;
}
