/*
 * Keyword bits 47, 46 and 45 for an event descriptor's 64-bit Keyword, which
 * EventProvider.IsEventEnabled tests against a session's any/all masks.
 */
namespace ElteNo.Interop.Microsoft;

/// <summary>
/// <see href="https://learn.microsoft.com/windows/win32/api/tracelogging/ne-tracelogging-tracelogging_keyword">MICROSOFT_KEYWORD_*</see> constants.
/// </summary>
public static class MICROSOFT_KEYWORD
{
    public const ulong CRITICAL_DATA = 0x8000_00000000;

    public const ulong MEASURES = 0x4000_00000000;

    public const ulong TELEMETRY = 0x2000_00000000;
}
