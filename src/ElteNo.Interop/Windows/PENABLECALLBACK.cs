using System;

namespace ElteNo.Interop.Windows;

/// <summary>
/// The callback ETW invokes when a session enables or disables a provider.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/evntprov/nc-evntprov-penablecallback"/>.
/// </remarks>
internal unsafe delegate void PENABLECALLBACK(
    Guid* SourceId,
    ENABLECALLBACK_ENABLED_STATE IsEnabled,
    WINEVENT_LEVEL Level,
    ulong MatchAnyKeyword,
    ulong MatchAllKeyword,
    EVENT_FILTER_DESCRIPTOR* FilterData,
    void* CallbackContext);
