using System;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using ElteNo.Interop.Windows;

namespace Microsoft.Telemetry;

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
    /// Writes an event with an error code and a message, file path and member name, each preceded by its length.
    /// </summary>
    /// <remarks>The event id is the task id; the opcode is <see cref="EventOpcode.Info"/>.</remarks>
    public unsafe void WriteEvent(byte Channel, EventLevel Level, EventTask Task, ulong Keyword, int Param1, uint Param2, ushort* Param3, uint Param4, uint Param5, ushort* Param6, uint Param7, ushort* Param8)
    {
        // The task value doubles as the event id, so each task maps to one event. The version is
        // always 0.
        CreateEventDescriptor((ushort)Task, Channel, (WINEVENT_LEVEL)(byte)Level, (WINEVENT_OPCODE)(byte)EventOpcode.Info, Task, Keyword, out EVENT_DESCRIPTOR eventDescriptor);

        // Checking before filling descriptors leaves no work for events that no session takes.
        if (!IsEnabledFor(in eventDescriptor))
        {
            return;
        }

        // Eight slots: the int at 0, a string at 1–2, the uint at 3, and strings at 4–5 and 6–7.
        // Each string takes two slots, its length and then its text.
        EVENT_DATA_DESCRIPTOR* data = stackalloc EVENT_DATA_DESCRIPTOR[8];

        // The descriptors point at this method's parameters and stack memory, so the event must be
        // written before the method returns, as it is below.
        Evntprov.EventDataDescCreate(ref data[0], &Param1, sizeof(int));
        AppendWString(data + 1, Param2, Param3);
        Evntprov.EventDataDescCreate(ref data[3], &Param4, sizeof(uint));
        AppendWString(data + 4, Param5, Param6);
        AppendWString(data + 6, Param7, Param8);

        // The count must equal the slots filled above. A lower count drops trailing fields, and a
        // higher one reads unset stack memory.
        WriteEvent(&eventDescriptor, 8, data, null, null);
    }

    /// <summary>
    /// Writes an event with an exception type, a message, a line number, a file path and a member name, each string preceded by its length.
    /// </summary>
    /// <remarks>The event id is the task id; the opcode is <see cref="EventOpcode.Info"/>.</remarks>
    public unsafe void WriteEvent(byte Channel, EventLevel Level, EventTask Task, ulong Keyword, uint Param1, ushort* Param2, uint Param3, ushort* Param4, uint Param5, uint Param6, ushort* Param7, uint Param8, ushort* Param9)
    {
        CreateEventDescriptor((ushort)Task, Channel, (WINEVENT_LEVEL)(byte)Level, (WINEVENT_OPCODE)(byte)EventOpcode.Info, Task, Keyword, out EVENT_DESCRIPTOR eventDescriptor);

        if (!IsEnabledFor(in eventDescriptor))
        {
            return;
        }

        // Nine slots: strings at 0–1 and 2–3, the uint at 4, and strings at 5–6 and 7–8.
        EVENT_DATA_DESCRIPTOR* data = stackalloc EVENT_DATA_DESCRIPTOR[9];

        AppendWString(data, Param1, Param2);
        AppendWString(data + 2, Param3, Param4);
        Evntprov.EventDataDescCreate(ref data[4], &Param5, sizeof(uint));
        AppendWString(data + 5, Param6, Param7);
        AppendWString(data + 7, Param8, Param9);

        WriteEvent(&eventDescriptor, 9, data, null, null);
    }

    /// <summary>
    /// Writes an event with a message, a line number, a file path and a member name, each string preceded by its length.
    /// </summary>
    /// <remarks>The event id is the task id; the opcode is <see cref="EventOpcode.Info"/>.</remarks>
    public unsafe void WriteEvent(byte Channel, EventLevel Level, EventTask Task, ulong Keyword, uint Param1, ushort* Param2, uint Param3, uint Param4, ushort* Param5, uint Param6, ushort* Param7)
    {
        CreateEventDescriptor((ushort)Task, Channel, (WINEVENT_LEVEL)(byte)Level, (WINEVENT_OPCODE)(byte)EventOpcode.Info, Task, Keyword, out EVENT_DESCRIPTOR eventDescriptor);

        if (!IsEnabledFor(in eventDescriptor))
        {
            return;
        }

        // Seven slots: a string at 0–1, the uint at 2, and strings at 3–4 and 5–6.
        EVENT_DATA_DESCRIPTOR* data = stackalloc EVENT_DATA_DESCRIPTOR[7];

        AppendWString(data, Param1, Param2);
        Evntprov.EventDataDescCreate(ref data[2], &Param3, sizeof(uint));
        AppendWString(data + 3, Param4, Param5);
        AppendWString(data + 5, Param6, Param7);

        WriteEvent(&eventDescriptor, 7, data, null, null);
    }

    /// <summary>
    /// Writes an event with a utf-16 message, an ANSI member name, an error code, an ANSI file name and a line number,
    /// each string preceded by its length.
    /// </summary>
    /// <param name="id">The ID of the event.</param>
    /// <param name="channel">The channel for the event.</param>
    /// <param name="level">The event level.</param>
    /// <param name="opcode">The kind of the event.</param>
    /// <param name="task">The specific task category of the event.</param>
    /// <param name="keyword">The event keywords.</param>
    /// <param name="activityId">The activity id of the event, if any.</param>
    /// <param name="relatedActivityId">The related activity id of the event, if any.</param>
    public unsafe void WriteEvent(
        ushort id,
        byte channel,
        EventLevel level,
        EventOpcode opcode,
        EventTask task,
        ulong keyword,
        uint messageLength,
        ushort* message,
        uint memberNameLength,
        byte* memberName,
        int errorCode,
        uint fileNameLength,
        byte* fileName,
        uint lineNumber,
        Guid* activityId = null,
        Guid* relatedActivityId = null)
    {
        // Unlike the overloads above, the id and opcode come from the caller rather than from the
        // task.
        CreateEventDescriptor(id, channel, (WINEVENT_LEVEL)(byte)level, (WINEVENT_OPCODE)(byte)opcode, task, keyword, out EVENT_DESCRIPTOR eventDescriptor);

        if (!IsEnabledFor(in eventDescriptor))
        {
            return;
        }

        // Eight slots: the utf-16 message at 0–1, the ANSI member name at 2–3, the error code at
        // 4, the ANSI file name at 5–6 and the line number at 7.
        EVENT_DATA_DESCRIPTOR* data = stackalloc EVENT_DATA_DESCRIPTOR[8];

        AppendWString(data, messageLength, message);
        AppendAnsiString(data + 2, memberNameLength, memberName);
        Evntprov.EventDataDescCreate(ref data[4], &errorCode, sizeof(int));
        AppendAnsiString(data + 5, fileNameLength, fileName);
        Evntprov.EventDataDescCreate(ref data[7], &lineNumber, sizeof(uint));

        WriteEvent(&eventDescriptor, 8, data, activityId, relatedActivityId);
    }

    /// <summary>
    /// Checks whether a listening session takes an event.
    /// </summary>
    /// <param name="eventDescriptor">The descriptor of the event.</param>
    private bool IsEnabledFor(in EVENT_DESCRIPTOR eventDescriptor) => _provider.IsEnabled && _provider.IsEventEnabled(in eventDescriptor);

    /// <summary>
    /// Writes two data descriptors at <paramref name="data"/>: a utf-16 string's length, then the string itself.
    /// </summary>
    private static unsafe void AppendWString(EVENT_DATA_DESCRIPTOR* data, in uint length, ushort* value)
    {
        Arguments.ValidateNullTerminatedString(value, length);

        // The length arrives by reference, so the descriptor points at the caller's variable,
        // which lives until the caller writes the event. A copy in this frame would be gone once
        // this method returns.
        fixed (uint* lengthPtr = &length)
        {
            Evntprov.EventDataDescCreate(ref data[0], lengthPtr, sizeof(uint));
        }

        // The length is in characters and includes the terminator, so the byte size is twice it: 4
        // characters give 8 bytes.
        Evntprov.EventDataDescCreate(ref data[1], value, length * 2);
    }

    /// <summary>
    /// Writes two data descriptors at <paramref name="data"/>: an ANSI string's length, then the string itself.
    /// </summary>
    private static unsafe void AppendAnsiString(EVENT_DATA_DESCRIPTOR* data, in uint length, byte* value)
    {
        Arguments.ValidateNullTerminatedString(value, length);

        fixed (uint* lengthPtr = &length)
        {
            Evntprov.EventDataDescCreate(ref data[0], lengthPtr, sizeof(uint));
        }

        // ANSI lengths are already in bytes, terminator included.
        Evntprov.EventDataDescCreate(ref data[1], value, length);
    }

    /// <summary>
    /// Writes an event with its data descriptors to ETW.
    /// </summary>
    private unsafe void WriteEvent(EVENT_DESCRIPTOR* eventDescriptor, uint count, EVENT_DATA_DESCRIPTOR* data, Guid* activityId, Guid* relatedActivityId)
    {
        // The status is discarded, so a failed write is not reported to the caller.
        _ = Evntprov.EventWriteTransfer((ulong)_provider.RegistrationHandle, eventDescriptor, activityId, relatedActivityId, count, data);
    }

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
