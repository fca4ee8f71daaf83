namespace ElteNo.Interop.Windows;

/// <summary>
/// The input type of a TraceLogging event field, as written in the event metadata.
/// </summary>
/// <remarks>
/// For more info, see the <c>TlgIn_t</c> values in <c>TraceLoggingProvider.h</c>.
/// </remarks>
internal enum EVENT_FIELD_TYPE : byte
{
    /// <summary>
    /// A null-terminated utf-16 string.
    /// </summary>
    INTYPE_UNICODESTRING = 1,

    /// <summary>
    /// An 8 bit unsigned integer.
    /// </summary>
    INTYPE_UINT8 = 4,

    /// <summary>
    /// A 16 bit unsigned integer.
    /// </summary>
    INTYPE_UINT16 = 6,

    /// <summary>
    /// A 32 bit signed integer.
    /// </summary>
    INTYPE_INT32 = 7,

    /// <summary>
    /// A 32 bit unsigned integer.
    /// </summary>
    INTYPE_UINT32 = 8,

    /// <summary>
    /// A 64 bit unsigned integer.
    /// </summary>
    INTYPE_UINT64 = 10,

    /// <summary>
    /// A 64 bit floating point number.
    /// </summary>
    INTYPE_DOUBLE = 12,

    /// <summary>
    /// A <see cref="System.Guid"/>.
    /// </summary>
    INTYPE_GUID = 15,
}
