namespace ElteNo.Interop.Windows;

/// <summary>
/// Defines the possible states of a provider.
/// </summary>
/// <remarks>
/// For more info, see the values from the <c>EventControlCode</c> enum in <see href="https://learn.microsoft.com/windows/win32/api/evntprov/nc-evntprov-penablecallback"/>.
/// </remarks>
internal enum ENABLECALLBACK_ENABLED_STATE : uint
{
    /// <summary>
    /// Disables the provider.
    /// </summary>
    EVENT_CONTROL_CODE_DISABLE_PROVIDER = 0,

    /// <summary>
    /// Enables the provider.
    /// </summary>
    EVENT_CONTROL_CODE_ENABLE_PROVIDER = 1,

    /// <summary>
    /// Trigger a rundown of rundown providers, state capture callback
    /// or state events for the associated provider.
    /// </summary>
    EVENT_CONTROL_CODE_CAPTURE_STATE = 2,
}
