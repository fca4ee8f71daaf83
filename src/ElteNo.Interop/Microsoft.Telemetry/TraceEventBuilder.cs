using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ElteNo.Interop.Windows;

namespace Microsoft.Telemetry;

/// <summary>
/// A builder type to create metadata before logging events to ETW. This type is used to define the event descriptor
/// and all metadata for an event first, and then events can be written to ETW with no allocations involved.
/// </summary>
public ref struct TraceEventBuilder
{
    /// <summary>
    /// The buffer with the event metadata to write to ETW.
    /// </summary>
    private byte[] _metadataBuffer;

    /// <summary>
    /// The buffer with the <see cref="EVENT_DATA_DESCRIPTOR"/> items to write to ETW.
    /// </summary>
    private byte[] _descriptorsBuffer;

    /// <summary>
    /// The <see cref="Span{T}"/> instance wrapping <see cref="_metadataBuffer"/>.
    /// </summary>
    private Span<byte> _metadataSpan;

    /// <summary>
    /// The <see cref="Span{T}"/> instance wrapping <see cref="_descriptorsBuffer"/>.
    /// </summary>
    private Span<byte> _descriptorsSpan;

    /// <summary>
    /// The current offset into in use of <see cref="_metadataBuffer"/>.
    /// </summary>
    /// <remarks>Note that this offset starts at 0, not 2 like in other types, so that we can easily get the metadata size when writing.</remarks>
    private int _metadataOffset;

    /// <summary>
    /// The current offset into in use of <see cref="_descriptorsBuffer"/>.
    /// </summary>
    private int _descriptorsOffset;

    /// <summary>
    /// The recorded event descriptor.
    /// </summary>
    private EVENT_DESCRIPTOR _eventDescriptor;

    /// <summary>
    /// Creates a new <see cref="TraceEventBuilder"/> value with the specified parameters.
    /// </summary>
    /// <param name="eventId">The ID of the event.</param>
    /// <param name="channel">The channel for the event.</param>
    /// <param name="level">The event level.</param>
    /// <param name="opcode">The kind of the event.</param>
    /// <param name="task">The specific task category of the event.</param>
    /// <param name="keywords">The event keywords.</param>
    /// <returns>A new <see cref="TraceEventBuilder"/> value with the specified parameters.</returns>
    public static unsafe TraceEventBuilder Create(
        ushort eventId,
        EventChannel channel,
        EventLevel level,
        EventOpcode opcode,
        EventTask task,
        EventKeywords keywords)
    {
        TraceEventBuilder builder = default;

        // Both buffers start at 1024 bytes and grow on demand. The pool clears neither of them.
        builder._metadataSpan = builder._metadataBuffer = ArrayPool<byte>.Shared.Rent(1024);
        builder._descriptorsSpan = builder._descriptorsBuffer = ArrayPool<byte>.Shared.Rent(1024);
        // The first two metadata bytes hold the size, which is written only at write time.
        // AppendEventTagAndName writes past them and adds them to the offset, so it must be the
        // first append; anything appended before it would start at byte 0 and be overwritten by
        // the size.
        builder._metadataOffset = 0;

        // We cannot ever overwrite the preallocated buffer space, since we actively access it when writing events
        builder._descriptorsOffset = sizeof(EVENT_DATA_DESCRIPTOR) * 2;

        // Initialize the event descriptor
        CreateEventDescriptor(eventId, (byte)channel, (WINEVENT_LEVEL)(byte)level, (WINEVENT_OPCODE)(byte)opcode, (ushort)task, (ulong)keywords, out builder._eventDescriptor);

        return builder;
    }

    /// <summary>
    /// Checks whether the current event is enabled for a specified provider instance.
    /// </summary>
    /// <param name="provider">The target provider to check.</param>
    public bool IsEnabledFor(TraceEventEtwProvider provider) => provider.EventProvider.IsEventEnabled(in _eventDescriptor);

    /// <summary>
    /// Appends an event tag and a new event name to the current buffers.
    /// </summary>
    /// <param name="eventTags">The event tags to append. They must have a valid <c>MICROSOFT_EVENTTAG_*</c> value.</param>
    /// <param name="eventName">The utf-8 name of this specific event instance.</param>
    public void AppendEventTagAndName(EventTags eventTags, ReadOnlySpan<byte> eventName)
    {
        // Returning uint lets the throw sit in the assignment below, while keeping the throw
        // statement out of this method's body.
        static uint ThrowArgumentOutOfRangeExceptionForEventTags(uint eventTag)
        {
            throw new ArgumentOutOfRangeException(nameof(eventName), $"The event tag 0x{eventTag:X8} is invalid.");
        }

        // Determine the number of bytes to use to write the input event tag
        uint eventTag = (uint)eventTags;
        uint eventTagByteSize;

        // Tags may only use bits 27 to 0, and the narrowest width is chosen. Bits 27–21 alone take
        // 1 byte, bits 27–14 take 2, anything else up to bit 27 takes 4, and higher bits throw. A
        // tag of 0 takes 1 byte, written as 0.
        if ((eventTag & 0b00001111_11100000_00000000_00000000) == eventTag)
        {
            // The event tag fits in 1 byte
            eventTagByteSize = 1;
        }
        else if ((eventTag & 0b00001111_11111111_11000000_00000000) == eventTag)
        {
            // The event tag fits in 2 bytes
            eventTagByteSize = 2;
        }
        else if ((eventTag & 0b00001111_11111111_11111111_11111111) == eventTag)
        {
            // The event tag fits in 4 bytes
            eventTagByteSize = 4;
        }
        else
        {
            eventTagByteSize = ThrowArgumentOutOfRangeExceptionForEventTags(eventTag);
        }

        // Bytes are written at offset 2 with no growth check. The rented 1024-byte buffer holds
        // the up to 6 bytes because this runs as the first append.
        ref byte bufferReference = ref MemoryMarshal.GetReference(_metadataSpan);

        // Encode the input value in the target buffer
        switch (eventTagByteSize)
        {
            case 1:
                {
                    // [27:21(7)]
                    byte word0 = (byte)((eventTag & 0b00001111_11100000_00000000_00000000) >> 21);

                    // A tag of 0x00200000 has only bit 21 set and is written as the single byte
                    // 0x01.
                    Unsafe.WriteUnaligned(ref Unsafe.Add(ref bufferReference, 2), word0);
                }
                break;
            case 2:
                {
                    // 0x80 [27:21(7)], [20:14(7)]
                    ushort word01 = (ushort)(0b10000000 | ((eventTag & 0b00001111_11100000_00000000_00000000) >> 21) | ((eventTag & 0b00000000_00011111_11000000_00000000) >> 6));

                    // Every byte but the last has its top bit set to mark that another byte
                    // follows. The value is stored in machine order, so byte 0 is the low byte on
                    // a little-endian machine: a tag of 0x00004000 gives 0x0180, stored as 0x80,
                    // 0x01.
                    Unsafe.WriteUnaligned(ref Unsafe.Add(ref bufferReference, 2), word01);
                }
                break;
            case 4:
                {
                    // 0x80 [27:21(7)], 0x80 [20:14(7)], 0x80 [13:7(7)], [6:0(7)]
                    uint dword0123 =
                        0b10000000_10000000_10000000 |
                        ((eventTag & 0b00001111_11100000_00000000_00000000) >> 21) |
                        ((eventTag & 0b00000000_00011111_11000000_00000000) >> 6) |
                        ((eventTag & 0b00000000_00000000_00111111_10000000) << 9) |
                        ((eventTag & 0b00000000_00000000_00000000_01111111) << 24);

                    // A tag of 0x00000001 is stored as 0x80, 0x80, 0x80, 0x01.
                    Unsafe.WriteUnaligned(ref Unsafe.Add(ref bufferReference, 2), dword0123);
                }
                break;
        }

        // The 2 skips the size prefix, so after a 1-byte tag the name starts at offset 3.
        _metadataOffset += 2 + (int)eventTagByteSize;

        // Add the specified event name
        AppendMetadataTextAsUtf8(eventName);
    }

    /// <summary>
    /// Appends a wstring key-value pair for a string field to the current buffers.
    /// </summary>
    /// <param name="value">The input wstring instance to create the pair for.</param>
    /// <param name="length">The length of the <paramref name="value"/> buffer.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendWStringKeyValuePair(ushort* value, uint length, ReadOnlySpan<byte> name)
    {
        // Append the key-value pair name and then the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UNICODESTRING);
        // The length counts characters including the terminator, so the byte size is twice it. ETW
        // matches descriptors to fields by order, so descriptors must be appended in the same
        // order as their metadata.
        AppendDescriptor(value, length * 2);
    }

    /// <summary>
    /// Appends an int32 key-value pair for a 32 bit signed integer to the current buffers.
    /// </summary>
    /// <param name="value">The input int32 value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendInt32KeyValuePair(int* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_INT32);
        // The pointer is recorded, not the value, so the value must stay at the same address until
        // EventWriteTransfer.
        AppendDescriptor(value, sizeof(int));
    }

    /// <summary>
    /// Appends a uint32 key-value pair for a 32 bit unsigned integer to the current buffers.
    /// </summary>
    /// <param name="value">The input uint32 value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendUInt32KeyValuePair(uint* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UINT32);
        AppendDescriptor(value, sizeof(uint));
    }

    /// <summary>
    /// Appends a uint64 key-value pair for a 64 bit unsigned integer to the current buffers.
    /// </summary>
    /// <param name="value">The input uint64 value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendUInt64KeyValuePair(ulong* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UINT64);
        AppendDescriptor(value, sizeof(ulong));
    }

    /// <summary>
    /// Appends a uint16 key-value pair for a 16 bit unsigned integer to the current buffers.
    /// </summary>
    /// <param name="value">The input uint16 value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendUInt16KeyValuePair(ushort* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UINT16);
        AppendDescriptor(value, sizeof(ushort));
    }

    /// <summary>
    /// Appends a uint8 key-value pair for an 8 bit unsigned integer to the current buffers.
    /// </summary>
    /// <param name="value">The input uint8 value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendUInt8KeyValuePair(byte* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UINT8);
        AppendDescriptor(value, sizeof(byte));
    }

    /// <summary>
    /// Appends a guid key-value pair for a <see cref="Guid"/> value to the current buffers.
    /// </summary>
    /// <param name="value">The input <see cref="Guid"/> value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendGuidKeyValuePair(Guid* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_GUID);
        AppendDescriptor(value, (uint)sizeof(Guid));
    }

    /// <summary>
    /// Appends a double key-value pair for a 64 bit floating point value to the current buffers.
    /// </summary>
    /// <param name="value">The input double value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendDoubleKeyValuePair(double* value, ReadOnlySpan<byte> name)
    {
        // Append the name to the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_DOUBLE);
        AppendDescriptor(value, sizeof(double));
    }

    /// <summary>
    /// Appends a bool key-value pair for a <see langword="bool"/> value to the current buffers.
    /// </summary>
    /// <param name="value">The input <see cref="bool"/> value to create the pair for.</param>
    /// <param name="name">The name of the field.</param>
    public unsafe void AppendBoolKeyValuePair(bool* value, ReadOnlySpan<byte> name)
    {
        // Append the name and two bytes of metadata: a chained 8 bit input type, followed by the boolean output format
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte(0x84);
        AppendMetadataByte(0x03);
        AppendDescriptor(value, sizeof(byte));
    }

    /// <summary>
    /// Appends a metadata block for a group of parameters, later followed by a number of parameters equal to <paramref name="count"/>.
    /// </summary>
    /// <param name="name">The utf-8 name of the group of parameters.</param>
    /// <param name="count">The number of parameters in the package.</param>
    public void AppendParametersGroup(ReadOnlySpan<byte> name, byte count)
    {
        // Add the name and the metadata
        AppendMetadataTextAsUtf8(name);
        // Only metadata is added here. Each of the count grouped fields brings its own descriptor
        // through its own append.
        AppendMetadataByte(0x98);
        AppendMetadataByte(count);
    }

    /// <summary>
    /// Appends metadata for a packed struct field with a given name, with the given number of struct instances later on.
    /// </summary>
    /// <param name="name">The name of the field.</param>
    /// <param name="count">The number of structs in the packed array.</param>
    /// <remarks>
    /// Defines the name for a packed struct, which is an array of structs laid out one after another without any padding at the end.<br/>
    /// This API is necessary as it makes this specification possible to work in ETW, which in turn it's what enables using this in WPA.
    /// </remarks>
    public void AppendPackedStructArray(ReadOnlySpan<byte> name, byte count)
    {
        // Add the name and the metadata
        AppendMetadataTextAsUtf8(name);
        // No descriptor is added here. The field infos that follow describe one element, and the
        // data comes as a single buffer through AppendPackedStructBuffer.
        AppendMetadataByte(0xD8);
        AppendMetadataByte(count);
    }

    /// <summary>
    /// Appends field metadata for a<see cref="string"/> value, to be later written with <see cref="PackedStructArrayBuilder"/>.
    /// </summary>
    /// <param name="name">The name of the field to write.</param>
    public void AppendWStringPackedStructFieldInfo(ReadOnlySpan<byte> name)
    {
        // Add the name and the metadata (a length-prefixed utf-16 string)
        AppendMetadataTextAsUtf8(name);
        // This must match PackedStructArrayBuilder.AppendWString, which writes a 2-byte byte
        // length followed by the characters, with no terminator.
        AppendMetadataByte(22);
    }

    /// <summary>
    /// Appends field metadata for a <see cref="int"/> value, to be later written with <see cref="PackedStructArrayBuilder"/>.
    /// </summary>
    /// <param name="name">The name of the field to write.</param>
    public void AppendInt32PackedStructFieldInfo(ReadOnlySpan<byte> name)
    {
        // Add the name and the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_INT32);
    }

    /// <summary>
    /// Appends field metadata for a <see cref="uint"/> value, to be later written with <see cref="PackedStructArrayBuilder"/>.
    /// </summary>
    /// <param name="name">The name of the field to write.</param>
    public void AppendUInt32PackedStructFieldInfo(ReadOnlySpan<byte> name)
    {
        // Add the name and the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UINT32);
    }

    /// <summary>
    /// Appends field metadata for a <see cref="bool"/> value, to be later written with <see cref="PackedStructArrayBuilder"/>.
    /// </summary>
    /// <param name="name">The name of the field to write.</param>
    public void AppendBoolPackedStructFieldInfo(ReadOnlySpan<byte> name)
    {
        // Add the name and the metadata: a chained 8 bit input type, followed by the boolean output format
        AppendMetadataTextAsUtf8(name);
        // This matches PackedStructArrayBuilder.AppendBool, which writes one byte per value.
        AppendMetadataByte(0x84);
        AppendMetadataByte(0x03);
    }

    /// <summary>
    /// Appends field metadata for a <see cref="ulong"/> value, to be later written with <see cref="PackedStructArrayBuilder"/>.
    /// </summary>
    /// <param name="name">The name of the field to write.</param>
    public void AppendUInt64PackedStructFieldInfo(ReadOnlySpan<byte> name)
    {
        // Add the name and the metadata
        AppendMetadataTextAsUtf8(name);
        AppendMetadataByte((byte)EVENT_FIELD_TYPE.INTYPE_UINT64);
    }

    /// <summary>
    /// Appends a descriptor for a given buffer to the current collection.
    /// </summary>
    /// <param name="data">The data to encode.</param>
    /// <param name="size">The size of <paramref name="data"/>.</param>
    public unsafe void AppendPackedStructBuffer(void* data, uint size) => AppendDescriptor(data, size);

    /// <summary>
    /// Gets a reference to the current builder, to pass it on to helpers appending to the same event.
    /// </summary>
    /// <returns>A reference to the current builder.</returns>
    [UnscopedRef]
    public ref TraceEventBuilder GetPinnableReference() => ref this;

    /// <summary>
    /// Writes the event to ETW: the provider traits, the event metadata and then every field appended so far.
    /// This API mirrors <see href="https://learn.microsoft.com/windows/win32/api/evntprov/nf-evntprov-eventwritetransfer">EventWriteTransfer</see>.
    /// </summary>
    /// <param name="provider">The provider to write the event with.</param>
    /// <param name="activityId">The activity id of the event, if any.</param>
    /// <param name="relatedActivityId">The id of the related (parent) activity, if any.</param>
    public unsafe void EventWriteTransfer(TraceEventEtwProvider provider, Guid? activityId = null, Guid? relatedActivityId = null)
    {
        // A local copy has a fixed address to pass, without pinning this builder.
        EVENT_DESCRIPTOR eventDescriptor = _eventDescriptor;
        // The locals give the ids an address. A missing id is passed as null rather than as an
        // empty guid.
        Guid activity = activityId.GetValueOrDefault();
        Guid relatedActivity = relatedActivityId.GetValueOrDefault();

        // DangerousGetEventMetadataInfo writes the size prefix, and the descriptors read that
        // prefix through metadata, so the order of these fixed statements must stay.
        fixed (byte* traitsData = provider.Traits)
        fixed (byte* metadata = DangerousGetEventMetadataInfo())
        fixed (EVENT_DATA_DESCRIPTOR* descriptors = DangerousGetEventDataDescriptors(traitsData, metadata))
        {
            _ = Evntprov.EventWriteTransfer(
                (ulong)provider.EventProvider.RegistrationHandle,
                &eventDescriptor,
                activityId.HasValue ? &activity : null,
                relatedActivityId.HasValue ? &relatedActivity : null,
                (uint)(_descriptorsOffset / sizeof(EVENT_DATA_DESCRIPTOR)),
                descriptors);
        }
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
        ushort task,
        ulong keyword,
        out EVENT_DESCRIPTOR eventDescriptor)
    {
        // Build the event descriptor with the input data
        eventDescriptor.Id = id;
        eventDescriptor.Version = 0;
        eventDescriptor.Channel = channel;
        eventDescriptor.Level = level;
        eventDescriptor.Opcode = opcode;
        eventDescriptor.Task = task;
        eventDescriptor.Keyword = keyword;
    }

    /// <summary>
    /// Gets the metadata buffer to write to ETW.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private ReadOnlySpan<byte> DangerousGetEventMetadataInfo()
    {
        // Write the metadata size in the prefix block
        Unsafe.WriteUnaligned(ref MemoryMarshal.GetReference(_metadataSpan), (ushort)_metadataOffset);

        // The size counts the whole block, prefix included: a 1-byte tag and the name "Ev" give 2
        // + 1 + 3 = 6.
        return _metadataSpan.Slice(0, _metadataOffset);
    }

    /// <summary>
    /// Gets the <see cref="EVENT_DATA_DESCRIPTOR"/> items to write to ETW.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private unsafe ReadOnlySpan<EVENT_DATA_DESCRIPTOR> DangerousGetEventDataDescriptors(byte* traitsData, byte* metadata)
    {
        // Get the reference to the writable buffer space for the descriptors
        Span<EVENT_DATA_DESCRIPTOR> descriptors = MemoryMarshal.Cast<byte, EVENT_DATA_DESCRIPTOR>(_descriptorsSpan.Slice(0, _descriptorsOffset));

        // Setup the initial two events with traits and metadata
        descriptors[0].Ptr = (ulong)traitsData;
        // Both blobs begin with their own 2-byte total size, which becomes the descriptor size.
        descriptors[0].Size = *(ushort*)traitsData;
        descriptors[0].Anonymous.Reserved = 2; // Type=2 indicates that this is a provider traits event data descriptor.
        descriptors[1].Ptr = (ulong)metadata;
        descriptors[1].Size = *(ushort*)metadata;
        descriptors[1].Anonymous.Reserved = 1; // Type=1 indicates that this is a metadata event data descriptor.

        // The descriptors were set in place in _descriptorsBuffer, so a fresh view over it returns
        // them.
        return MemoryMarshal.Cast<byte, EVENT_DATA_DESCRIPTOR>(_descriptorsSpan.Slice(0, _descriptorsOffset));
    }

    /// <summary>
    /// Appends a utf-8 string, null-terminated, to the current metadata buffer.
    /// </summary>
    /// <param name="text">The input utf-8 text to write.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void AppendMetadataTextAsUtf8(ReadOnlySpan<byte> text)
    {
        // Names are null-terminated, so "Ev" takes 3 bytes, and a zero byte inside text would end
        // the name early.
        int bufferSize = text.Length + 1;

        // Grow the buffer if needed
        if (_metadataOffset + bufferSize > _metadataSpan.Length)
        {
            GrowMetadataBuffer(bufferSize);
        }

        // After the growth check, the slice always has room for the text and its terminator.
        text.CopyTo(_metadataSpan.Slice(_metadataOffset));

        // Manually null-terminate the buffer
        _metadataSpan[_metadataOffset + text.Length] = 0;
        _metadataOffset += bufferSize;
    }

    /// <summary>
    /// Appends a <see langword="byte"/> value to the current metadata buffer.
    /// </summary>
    /// <param name="value">The value to append.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void AppendMetadataByte(byte value)
    {
        // Grow the buffer if needed
        if (_metadataOffset + 1 > _metadataSpan.Length)
        {
            GrowMetadataBuffer(1);
        }

        _metadataSpan[_metadataOffset++] = value;
    }

    /// <summary>
    /// Appends an event data descriptor for the specified parameters.
    /// </summary>
    /// <param name="data">The pointer to the data buffer to record.</param>
    /// <param name="size">The size of the buffer pointed at by <paramref name="data"/>.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private unsafe void AppendDescriptor(void* data, uint size)
    {
        // Grow the buffer if needed
        if (_descriptorsOffset + sizeof(EVENT_DATA_DESCRIPTOR) > _descriptorsSpan.Length)
        {
            GrowDescriptorsBuffer(sizeof(EVENT_DATA_DESCRIPTOR));
        }

        // _descriptorsOffset is always a multiple of the descriptor size, so this lands on a
        // descriptor boundary.
        ref EVENT_DATA_DESCRIPTOR descriptor = ref Unsafe.As<byte, EVENT_DATA_DESCRIPTOR>(ref _descriptorsSpan[_descriptorsOffset]);

        // Only the pointer and size are stored. The data is read when the event is written, not
        // now.
        Evntprov.EventDataDescCreate(ref descriptor, data, size);

        _descriptorsOffset += sizeof(EVENT_DATA_DESCRIPTOR);
    }

    /// <summary>
    /// Grows <see cref="_metadataBuffer"/> to contain more memory.
    /// </summary>
    /// <param name="requestedSize">The minimum requested size.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GrowMetadataBuffer(int requestedSize) => GrowBuffer(requestedSize, ref _metadataBuffer, ref _metadataSpan, ref _metadataOffset);

    /// <summary>
    /// Grows <see cref="_descriptorsBuffer"/> to contain more memory.
    /// </summary>
    /// <param name="requestedSize">The minimum requested size.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GrowDescriptorsBuffer(int requestedSize)
    {
        GrowBuffer(requestedSize, ref _descriptorsBuffer, ref _descriptorsSpan, ref _descriptorsOffset);
    }

    /// <summary>
    /// Grows a specified buffer to contain more memory.
    /// </summary>
    /// <param name="requestedSize">The minimum size requested by the original operation.</param>
    /// <param name="buffer">The target buffer to grow.</param>
    /// <param name="span">The target span to update.</param>
    /// <param name="offset">The offset to use to read currently available data in the buffer.</param>
    internal static void GrowBuffer(int requestedSize, [NotNull] ref byte[]? buffer, ref Span<byte> span, ref int offset)
    {
        // Resize to, in order:
        //   - A lower bound of the old size plus the requested size (to ensure growth)
        //   - Double the old size, if it's not above the cap
        //   - At least 256 bytes (this is the minimum sent to ArrayPool<byte>)
        //   - Never more than the max array length (original requested length was bigger than that, so this is only reachable on grows, and won't throw IOOR)
        int newSize = (int)Math.Min(Math.Max(Math.Max((uint)(offset + requestedSize), Math.Min((uint)(buffer.Length * 2), 0x3FFFFFDFu)), 256u), int.MaxValue);

        // Offset 1000, a request of 100 and a 1024-byte buffer give max(1100, 2048) = 2048. Rent
        // may still return a bigger array.
        byte[] newBuffer = ArrayPool<byte>.Shared.Rent(newSize);

        // Only the bytes before offset are copied, and offset itself is unchanged.
        span.Slice(0, offset).CopyTo(newBuffer);

        byte[]? oldBuffer = buffer;

        // The buffer and span are updated together so they always wrap the same array.
        span = buffer = newBuffer;

        if (oldBuffer is not null)
        {
            // The old array goes back to the pool, so any span or pointer taken into it earlier is
            // no longer valid.
            ArrayPool<byte>.Shared.Return(oldBuffer);
        }
    }

    /// <inheritdoc cref="IDisposable.Dispose"/>
    public void Dispose()
    {
        byte[] metadataBuffer = _metadataBuffer;
        byte[] descriptorsBuffer = _descriptorsBuffer;

        // Clearing first means a second Dispose returns nothing twice.
        this = default;

        if (metadataBuffer is not null)
        {
            ArrayPool<byte>.Shared.Return(metadataBuffer);
        }

        if (descriptorsBuffer is not null)
        {
            ArrayPool<byte>.Shared.Return(descriptorsBuffer);
        }
    }
}
