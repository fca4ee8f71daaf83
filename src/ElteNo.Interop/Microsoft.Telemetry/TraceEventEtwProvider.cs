using System;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using ElteNo.Interop.Windows;

namespace Microsoft.Telemetry;

/// <summary>
/// Implements ETW support with a format compatible with the corresponding TraceLogging APIs,
/// which is much more optimized than manifest-based ETW or EventSource, particularly on
/// writing events, which can be useful for high frequency events in performance sensitive scenarios.
/// This type mimics <see href="https://learn.microsoft.com/windows/win32/api/traceloggingprovider/nf-traceloggingprovider-traceloggingregister">TraceLoggingRegister</see>.
/// </summary>
public sealed unsafe partial class TraceEventEtwProvider : IDisposable
{
    /// <summary>
    /// Creates a new <see cref="TraceEventEtwProvider"/> instance with the specified details.
    /// </summary>
    /// <param name="providerId">The ID of the TraceLogging provider to register.</param>
    /// <param name="name">The name of the TraceLogging provider to register.</param>
    /// <param name="group">The group of the TraceLogging provider to register.</param>
    /// <remarks>
    /// This API mirrors https://docs.microsoft.com/en-us/windows/win32/api/traceloggingprovider/nf-traceloggingprovider-traceloggingregistermicrosofttrait.
    /// </remarks>
    public TraceEventEtwProvider(in Guid providerId, string name, in Guid group)
    {
        EventProvider = new EventProvider(providerId);
        Name = name;
        Group = group;
        // The blob is built from the same name and group that the properties expose.
        Traits = SetupTraitsBuffer(name, in group);

        // Pinning keeps the garbage collector from moving the array while ETW reads it through the
        // pointer.
        fixed (byte* traitsData = Traits)
        {
            // The result is ignored, so construction still succeeds if ETW rejects the traits.
            // Events are written through EventProvider either way.
            _ = Evntprov.EventSetInformation(
                (ulong)EventProvider.RegistrationHandle,
                EVENT_INFO_CLASS.EventProviderSetTraits,
                traitsData,
                (uint)Traits.Length);
        }
    }

    /// <summary>
    /// Gets a <see cref="bool"/> indicating if the current instance is enabled.
    /// </summary>
    public bool IsEnabled
    {
        // Each read asks the underlying provider, so the value follows sessions that enable or
        // disable it.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => EventProvider.IsEnabled;
    }

    /// <summary>
    /// The level to log events at.
    /// </summary>
    public EventLevel Level
    {
        // Events above this level can be skipped by the caller before building their payload.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => EventProvider.Level;
    }

    /// <summary>
    /// Gets the underlying event provider in use.
    /// </summary>
    internal EventProvider EventProvider { get; }

    /// <summary>
    /// Gets the group of the provider.
    /// </summary>
    internal Guid Group { get; }

    /// <summary>
    /// Gets the name of the provider.
    /// </summary>
    internal string Name { get; }

    /// <summary>
    /// Gets the traits buffer of the provider.
    /// </summary>
    internal byte[] Traits { get; }

    /// <summary>
    /// <see cref="IDisposable.Dispose"/>.
    /// </summary>
    public void Dispose() => EventProvider?.Dispose();
}
