using System;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using ElteNo.Interop.Windows;

namespace ElteNo.Interop.EventTracing;

/// <summary>
/// A specialized ETW provider implementing event writes by manually defining event descriptors.
/// </summary>
public sealed class ManifestEtwProvider : IDisposable
{
    /// <summary>
    /// The underlying <see cref="EventProvider"/> instance in use.
    /// </summary>
    private readonly EventProvider _provider;

    /// <summary>
    /// Initializes a new instance of the <see cref="ManifestEtwProvider"/> class.
    /// </summary>
    /// <param name="providerId">The provider id.</param>
    public ManifestEtwProvider(in Guid providerId)
    {
        _provider = new EventProvider(providerId);
    }

    /// <summary>
    /// Gets a <see cref="bool"/> indicating whether the ETW provider is currently enabled.
    /// </summary>
    public bool IsEnabled
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _provider.IsEnabled;
    }

    /// <summary>
    /// Gets the current <see cref="EventLevel"/> that is in use.
    /// </summary>
    public EventLevel Level
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _provider.Level;
    }

    /// <inheritdoc cref="IDisposable.Dispose"/>
    public void Dispose() => _provider?.Dispose();

    /// <summary>
    /// Creates an event descriptor with the specified information.
    /// </summary>
    /// <param name="id">The ID of the event.</param>
    /// <param name="channel">The channel for the event.</param>
    /// <param name="level">The event level.</param>
    /// <param name="opcode">The kind of the event.</param>
    /// <param name="task">The specific task category of the event.</param>
    /// <param name="keyword">The event keywords.</param>
    /// <param name="eventDescriptor">The resulting event descriptor.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void CreateEventDescriptor(
        ushort id,
        byte channel,
        WINEVENT_LEVEL level,
        WINEVENT_OPCODE opcode,
        EventTask task,
        ulong keyword,
        out EVENT_DESCRIPTOR eventDescriptor)
    {
        // Build the event descriptor with the input data
        eventDescriptor.Id = id;
        eventDescriptor.Version = 0;
        eventDescriptor.Channel = channel;
        eventDescriptor.Level = level;
        eventDescriptor.Opcode = opcode;
        eventDescriptor.Task = (ushort)task;
        eventDescriptor.Keyword = keyword;
    }
}
