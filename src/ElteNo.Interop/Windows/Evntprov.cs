/*
 * P/Invoke bindings for the ETW provider functions in AdvApi32, searched only in System32, plus a
 * managed EventDataDescCreate. EventProvider gets a handle from EventRegister and releases it with
 * EventUnregister; in between, the handle feeds EventSetInformation and EventWriteTransfer, whose
 * uint results callers discard.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElteNo.Interop.Windows;

/// <summary>
/// P/Invoke methods for the EVNTPROV APIs.
/// </summary>
internal static class Evntprov
{
    [DllImport("AdvApi32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern unsafe uint EventWriteTransfer(
        ulong RegHandle,
        EVENT_DESCRIPTOR* EventDescriptor,
        Guid* ActivityId,
        Guid* RelatedActivityId,
        uint UserDataCount,
        EVENT_DATA_DESCRIPTOR* UserData);

    /// <summary>
    /// RegHandle receives the handle, and CallbackContext is handed back to EnableCallback on each
    /// enable or disable.
    /// </summary>
    [DllImport("AdvApi32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern unsafe uint EventRegister(
        Guid* ProviderId,
        void* EnableCallback,
        void* CallbackContext,
        ulong* RegHandle);

    [DllImport("AdvApi32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern uint EventUnregister(ulong RegHandle);

    [DllImport("AdvApi32", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    public static extern unsafe uint EventSetInformation(
        ulong RegHandle,
        EVENT_INFO_CLASS InformationClass,
        void* EventInformation,
        uint InformationLength);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static unsafe void EventDataDescCreate(ref EVENT_DATA_DESCRIPTOR EventDataDescriptor, void* DataPtr, uint DataSize)
    {
        EventDataDescriptor.Ptr = (ulong)DataPtr;
        EventDataDescriptor.Size = DataSize;
        // Zeroing matters because stackalloc'd or pooled descriptors may hold leftover bytes.
        EventDataDescriptor.Anonymous.Reserved = 0; // Type=0 indicates that this is a normal (in) event data descriptor.
    }
}
