namespace ElteNo.Interop.Windows;

/// <summary>
/// Describes a TraceLogging event.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/evntprov/ns-evntprov-event_descriptor"/>.
/// </remarks>
internal struct EVENT_DESCRIPTOR
{
    /// <summary>
    /// The 16-bit event identifier.
    /// </summary>
    public ushort Id;

    /// <summary>
    /// The 8-bit version number for the data layout.
    /// </summary>
    public byte Version;

    /// <summary>
    /// The 8-bit event channel identifier.
    /// </summary>
    public byte Channel;

    /// <summary>
    /// The 8-bit severity level.
    /// </summary>
    public WINEVENT_LEVEL Level;

    /// <summary>
    /// The 8-bit type indicator for the data.
    /// </summary>
    public WINEVENT_OPCODE Opcode;

    /// <summary>
    /// The 16-bit component identifier for the data.
    /// </summary>
    public ushort Task;

    /// <summary>
    /// The 64-bit group indicator for the data.
    /// </summary>
    public ulong Keyword;
}
