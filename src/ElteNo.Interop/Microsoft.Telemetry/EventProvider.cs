using System;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using ElteNo.Interop.Windows;

namespace Microsoft.Telemetry;

/// <summary>
/// A specialized event provider type, used through <see cref="TraceEventEtwProvider"/> and <see cref="ManifestEtwProvider"/>
/// to actually log events to ETW.
/// </summary>
internal sealed class EventProvider : IDisposable
{
    /// <summary>
    /// The provider ID.
    /// </summary>
    private readonly Guid _id;

    /// <summary>
    /// The registration handle for the provider.
    /// </summary>
    private long _registrationHandle;

    /// <summary>
    /// The keyword (or keywords) that are enabled by the current listener.
    /// </summary>
    private ulong _matchAnyKeyword;

    /// <summary>
    /// The keyword (or keywords) that must be matched by the current listener.
    /// </summary>
    private ulong _matchAllKeyword;

    /// <summary>
    /// The handle to the provider that can be weakly referenced.
    /// </summary>
    private GCHandle _handle;

    /// <summary>
    /// Indicates whether events and keywords are supported and any session is enabled.
    /// </summary>
    private bool _isEnabled;

    /// <summary>
    /// The level of the event to be emitted that is set by ETW.
    /// </summary>
    private int _eventLevel;

    /// <summary>
    /// A static instance of the callback that handles ETW changes.
    /// </summary>
    private static readonly unsafe PENABLECALLBACK EnableCallbackWrapper = EventTracingCallback;

    /// <summary>
    /// Initializes a new instance of the <see cref="EventProvider"/> class.
    /// </summary>
    /// <param name="id">The provider identifier.</param>
    public EventProvider(Guid id)
    {
        _id = id;
        // The handle is weak, so the native registration does not keep this instance alive and the
        // finalizer can still run. It is allocated before EventRegister because ETW may call the
        // callback during registration.
        _handle = GCHandle.Alloc(this, GCHandleType.Weak);

        unsafe
        {
            fixed (long* registrationHandlePtr = &_registrationHandle)
            {
                // The delegate lives in a static field, so it is never collected while ETW still
                // holds this function pointer.
                void* enableCallbackPtr = (void*)Marshal.GetFunctionPointerForDelegate(EnableCallbackWrapper);
                void* handlePtr = (void*)GCHandle.ToIntPtr(_handle);

                // The return code is discarded. IsEnabled stays false while the handle written
                // here is 0.
                _ = Evntprov.EventRegister(&id, enableCallbackPtr, handlePtr, (ulong*)registrationHandlePtr);
            }
        }
    }

    /// <summary>
    /// Unregisters the provider if it wasn't disposed.
    /// </summary>
    ~EventProvider()
    {
        // This runs only when Dispose was not called, because Dispose suppresses finalization.
        TryUnregister();
    }

    /// <summary>
    /// An handle to the registration of the current instance.
    /// </summary>
    public long RegistrationHandle
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => Interlocked.Read(ref _registrationHandle);
    }

    /// <summary>
    /// Gets a <see cref="bool"/> indicating if the current instance is enabled.
    /// </summary>
    public bool IsEnabled
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => Volatile.Read(ref _isEnabled) && RegistrationHandle != 0;
    }

    /// <summary>
    /// The level to log events at.
    /// </summary>
    public EventLevel Level
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => (EventLevel)Volatile.Read(ref _eventLevel);
    }

    /// <summary>
    /// Gets the provider id.
    /// </summary>
    public Guid ID
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _id;
    }

    /// <inheritdoc cref="IDisposable.Dispose"/>
    public void Dispose()
    {
        TryUnregister();
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Checks whether an event descriptor is enabled for the current instance.
    /// </summary>
    /// <param name="eventDescriptor">The target event descriptor.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public bool IsEventEnabled(in EVENT_DESCRIPTOR eventDescriptor)
    {
        // The level is stored as an int but only its low byte is compared.
        WINEVENT_LEVEL eventLevel = (WINEVENT_LEVEL)(byte)Volatile.Read(ref _eventLevel);

        // Lower level values are more severe, so an event passes when its level is at or below the
        // session level. A session level of LOG_ALWAYS accepts every level.
        if (eventDescriptor.Level <= eventLevel ||
            eventLevel == WINEVENT_LEVEL.LOG_ALWAYS)
        {
            ulong interestMatchAny = Volatile.Read(ref _matchAnyKeyword);
            ulong interestMatchAll = Volatile.Read(ref _matchAllKeyword);

            // An event with no keywords always passes. Otherwise it needs at least one bit of
            // matchAny and every bit of matchAll. With any = 0x3 and all = 0x2, keyword 0x6 passes
            // and keyword 0x1 fails.
            return (eventDescriptor.Keyword == 0) ||
                ((eventDescriptor.Keyword & interestMatchAny) != 0 && (eventDescriptor.Keyword & interestMatchAll) == interestMatchAll);
        }

        return false;
    }

    /// <summary>
    /// Unregisters the current instance.
    /// </summary>
    private void TryUnregister()
    {
        // The exchange ensures that only one caller unregisters and frees the handle, even if
        // Dispose runs twice or races the finalizer. Afterwards RegistrationHandle reads 0, so
        // IsEnabled is false.
        long handle = Interlocked.Exchange(ref _registrationHandle, 0);

        // Only proceed if we successfully exchanged the registration handle
        if (handle != 0)
        {
            _ = Evntprov.EventUnregister((ulong)handle);

            // The handle is freed only after EventUnregister, so the callback context stays valid
            // while the provider is registered.
            _handle.Free();
        }
    }

    /// <summary>
    /// Callback used to handle the generic ETW's registration callback.
    /// </summary>
    /// <param name="sourceId">The unique provider ID.</param>
    /// <param name="isEnabled">A <see cref="bool"/> indicating whether the provider must be enabled.</param>
    /// <param name="level">The <see cref="WINEVENT_LEVEL"/> to log events at.</param>
    /// <param name="matchAnyKeyword">Keywords to be enabled.</param>
    /// <param name="matchAllKeyword">Keywords that must be matched.</param>
    /// <param name="filterData">Unsupported in ETW.</param>
    /// <param name="callbackContext">The handle to the target <see cref="EventProvider"/> instance.</param>
    private static unsafe void EventTracingCallback(
        Guid* sourceId,
        ENABLECALLBACK_ENABLED_STATE isEnabled,
        WINEVENT_LEVEL level,
        ulong matchAnyKeyword,
        ulong matchAllKeyword,
        EVENT_FILTER_DESCRIPTOR* filterData,
        void* callbackContext)
    {
        // Just skip if no context was specified.
        if (GCHandle.FromIntPtr((IntPtr)callbackContext).Target is not EventProvider instance)
        {
            // The weak target is null once the instance has been collected.
            return;
        }

        // Control codes other than enable and disable leave the current state unchanged.
        if (isEnabled != ENABLECALLBACK_ENABLED_STATE.EVENT_CONTROL_CODE_DISABLE_PROVIDER)
        {
            if (isEnabled == ENABLECALLBACK_ENABLED_STATE.EVENT_CONTROL_CODE_ENABLE_PROVIDER)
            {
                // The keywords are published before _isEnabled, so a reader that sees the provider
                // enabled also sees the new keywords.
                Volatile.Write(ref instance._matchAnyKeyword, matchAnyKeyword);
                Volatile.Write(ref instance._matchAllKeyword, matchAllKeyword);
                Volatile.Write(ref instance._isEnabled, true);

                // This is a special check to handle when the provider manifest has
                // an event or events that attempt to define a level=win:LogAlways.
                // That level is in fact invalid and will not fit in the level nibble
                // of the event header, but we have to treat it like win:Critical per
                // the "WEVT_EVENT_TEMPLATE_NODE::NodeValue::OutType::ByteType" notes in
                // MSDN, and the notes on winmeta.xml "outType adjustments in ECS format".
                Volatile.Write(ref instance._eventLevel, (int)(level == (WINEVENT_LEVEL)255 ? WINEVENT_LEVEL.LOG_ALWAYS : level));
            }
        }
        else
        {
            // Disabling resets the keywords and level to 0, so a later enable starts from a clean
            // state.
            Volatile.Write(ref instance._matchAnyKeyword, 0);
            Volatile.Write(ref instance._matchAllKeyword, 0);
            Volatile.Write(ref instance._isEnabled, false);
            Volatile.Write(ref instance._eventLevel, 0);
        }
    }

    /// <summary>
    /// Hook for a given error code of an ETW registration, in <c>DEBUG</c> configuration only.
    /// </summary>
    /// <param name="returnCode">The error code to inspect.</param>
    [Conditional("DEBUG")]
    private static void LogErrorReturnCode(uint returnCode, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string? filePath = null, [CallerMemberName] string? memberName = null)
    {
    }
}
