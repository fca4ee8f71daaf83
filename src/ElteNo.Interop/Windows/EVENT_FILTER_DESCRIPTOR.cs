namespace ElteNo.Interop.Windows;

/// <summary>
/// A filter data descriptor. The <see cref="EVENT_FILTER_DESCRIPTOR"/> structure is
/// an input parameter to the <see cref="PENABLECALLBACK"/> callback. The <see
/// cref="PENABLECALLBACK"/> callback should cast the data referenced by the <c>Ptr</c>
/// member to an appropriate type based on the value of the <c>Type</c> member.
/// </summary>
internal struct EVENT_FILTER_DESCRIPTOR
{
    /// <summary>
    /// The address of the data blob.
    /// </summary>
    public ulong Ptr;

    /// <summary>
    /// The size of the data blob, in bytes.
    /// </summary>
    public uint Size;

    /// <summary>
    /// The data blob type inside ETW. 
    /// </summary>
    public EVENT_FILTER_TYPE Type;
}
