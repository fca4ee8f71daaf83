namespace ElteNo.Interop.Windows;

/// <summary>
/// The 8-bit severity level of an event.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/wes/eventmanifestschema-leveltype-complextype"/>.
/// </remarks>
internal enum WINEVENT_LEVEL : byte
{
    /// <summary>
    /// Events are always logged, whatever level a session asks for.
    /// </summary>
    LOG_ALWAYS = 0,
}
