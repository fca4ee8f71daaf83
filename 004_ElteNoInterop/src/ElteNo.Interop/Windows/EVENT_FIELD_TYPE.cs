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
}
