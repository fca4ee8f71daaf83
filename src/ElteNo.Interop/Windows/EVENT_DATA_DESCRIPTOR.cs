using System.Runtime.InteropServices;

namespace ElteNo.Interop.Windows;

/// <summary>
/// Describes a single piece of event data.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/evntprov/ns-evntprov-event_data_descriptor"/>.
/// </remarks>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct EVENT_DATA_DESCRIPTOR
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
    /// Reserved for internal use.
    /// </summary>
    public Anonymous_e__Union Anonymous;

    /// <summary>
    /// Explicit layout places Reserved and Anonymous at the same offset, so they are two views of
    /// the same four bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Anonymous_e__Union
    {
        /// <summary>
        /// The union of flags indicating the event data type. If zero, this is normal in-process event data type. See MSDN.
        /// </summary>
        [FieldOffset(0)]
        public uint Reserved;

        /// <summary>
        /// Because this overlaps Reserved, writing Reserved = 0 also sets Type to 0.
        /// </summary>
        [FieldOffset(0)]
        public Anonymous_e__Struct Anonymous;

        /// <summary>
        /// The byte, byte and ushort fields fill exactly four bytes; Type sits at offset 0, which
        /// is the low byte of Reserved on little-endian Windows.
        /// </summary>
        public struct Anonymous_e__Struct
        {
            /// <summary>
            /// An 8-bit integer that indicates the type of event data descriptor. If set to 1, this descriptor describes a metadata blob that defines a manifest-based event at runtime. If set to 2, this descriptor describes a provider traits blob. The provider traits blob must always be the first blob in the EventData array.
            /// </summary>
            public byte Type;

            /// <summary>
            /// Reserved for internal use.
            /// </summary>
            public byte Reserved1;

            /// <summary>
            /// Reserved for internal use.
            /// </summary>
            public ushort Reserved2;
        }
    }
}
