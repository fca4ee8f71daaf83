namespace ElteNo.Interop.Windows;

/// <summary>
/// The 8-bit type indicator (opcode) of an event.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/wes/eventmanifestschema-opcodetype-complextype"/>.
/// </remarks>
internal enum WINEVENT_OPCODE : byte
{
}
