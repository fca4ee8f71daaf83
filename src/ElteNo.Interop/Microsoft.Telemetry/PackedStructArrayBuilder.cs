using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Telemetry;

/// <summary>
/// A builder to create packed struct array buffers to log events with.
/// </summary>
public ref struct PackedStructArrayBuilder
{
    /// <summary>
    /// The backing buffer with the contents to send to ETW.
    /// </summary>
    private byte[] _buffer;

    /// <summary>
    /// The <see cref="Span{T}"/> instance wrapping the buffer.
    /// </summary>
    private Span<byte> _span;

    /// <summary>
    /// The current offset into <see cref="_buffer"/> in use.
    /// </summary>
    private int _offset;

    /// <summary>
    /// Creates a new <see cref="PackedStructArrayBuilder"/> value.
    /// </summary>
    /// <returns>A new <see cref="PackedStructArrayBuilder"/> value.</returns>
    public static PackedStructArrayBuilder Create()
    {
        PackedStructArrayBuilder builder = default;

        // Rented arrays are not cleared, but every byte up to _offset is written before it is
        // used.
        builder._span = builder._buffer = ArrayPool<byte>.Shared.Rent(1024);

        // Skip the first two bytes, so we can just write the struct count to offset 0
        // right before passing down the data to send to ETW. This guarantees we will
        // always have enough space to do that, and the following branch will be cheaper.
        builder._offset = 2;

        return builder;
    }

    /// <inheritdoc cref="TraceEventBuilder.AppendWStringPackedStructFieldInfo"/>
    public void AppendWString(ReadOnlySpan<ushort> value)
    {
        // Sizes are in bytes: "ab" is 4 bytes, or 6 with the 2-byte prefix. No terminator is
        // written.
        int byteLength = value.Length * 2;
        int totalLengthWithoutTerminator = 2 + byteLength;

        // Grow the buffer if needed
        if (_offset + totalLengthWithoutTerminator > _span.Length)
        {
            // GrowBuffer copies everything before _offset, so the reserved count bytes and earlier
            // fields move with it.
            GrowMetadataBuffer(totalLengthWithoutTerminator);
        }

        ref byte bufferReference = ref Unsafe.Add(ref MemoryMarshal.GetReference(_span), _offset);
        ref byte valueReference = ref Unsafe.As<ushort, byte>(ref MemoryMarshal.GetReference(value));

        // Write the byte size, followed by the string data
        Unsafe.WriteUnaligned(ref bufferReference, (ushort)byteLength);
        // With an empty value this copies nothing, and only the zero-size prefix is written.
        Unsafe.CopyBlockUnaligned(ref Unsafe.Add(ref bufferReference, 2), ref valueReference, (uint)byteLength);

        _offset += totalLengthWithoutTerminator;
    }

    /// <inheritdoc cref="TraceEventBuilder.AppendInt32PackedStructFieldInfo"/>
    public void AppendInt32(int value) => Append(value);

    /// <inheritdoc cref="TraceEventBuilder.AppendBoolPackedStructFieldInfo"/>
    public void AppendBool(bool value) => Append(value);

    /// <inheritdoc cref="TraceEventBuilder.AppendUInt32PackedStructFieldInfo"/>
    public void AppendUInt32(uint value) => Append(value);

    /// <inheritdoc cref="TraceEventBuilder.AppendUInt64PackedStructFieldInfo"/>
    public void AppendUInt64(ulong value) => Append(value);

    /// <summary>
    /// Appends an unmanaged value of a specified type.
    /// </summary>
    /// <typeparam name="T">The type of value to write.</typeparam>
    /// <param name="value">The input value to write to the buffer.</param>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private unsafe void Append<T>(T value)
        where T : unmanaged
    {
        // Fields are packed with no padding, so a bool takes 1 byte and the next field may be
        // unaligned; hence the unaligned write.
        int nonTerminatedLength = sizeof(T);

        // Grow the buffer if needed
        if (_offset + nonTerminatedLength > _span.Length)
        {
            GrowMetadataBuffer(nonTerminatedLength);
        }

        ref byte bufferReference = ref Unsafe.Add(ref MemoryMarshal.GetReference(_span), _offset);

        // Write the value
        Unsafe.WriteUnaligned(ref bufferReference, value);

        _offset += nonTerminatedLength;
    }

    /// <summary>
    /// Gets a reference to the current buffer in use.
    /// </summary>
    /// <param name="numberOfElements">The number of elements in the current struct array.</param>
    /// <param name="sizeInBytes">The byte size of the current struct array metadata.</param>
    /// <returns>A reference to the span of buffer.</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public readonly ReadOnlySpan<byte> DangerousWriteElementCountAndGetBuffer(int numberOfElements, out uint sizeInBytes)
    {
        // Write the number of elements in the array
        Unsafe.WriteUnaligned(ref MemoryMarshal.GetReference(_span), (ushort)numberOfElements);

        // Get the size of the packed struct array
        sizeInBytes = (uint)_offset;

        // Return the underlying buffer with all the metadata added so far
        return _span.Slice(0, _offset);
    }

    /// <summary>
    /// Writes the number of elements and hands over the buffer in use, rented from <see cref="ArrayPool{T}.Shared"/>:
    /// from then on its new owner returns it, and <see cref="Dispose"/> of this builder no longer does.
    /// </summary>
    /// <param name="numberOfElements">The number of elements in the current struct array.</param>
    /// <param name="sizeInBytes">The byte size of the current struct array, element count included.</param>
    /// <returns>The buffer with the element count followed by the struct array.</returns>
    public byte[] DangerousWriteElementCountAndGetArray(int numberOfElements, ref uint sizeInBytes)
    {
        // sizeInBytes includes the 2 count bytes: one element holding an int32 and a bool gives 2
        // + 4 + 1 = 7.
        _ = DangerousWriteElementCountAndGetBuffer(numberOfElements, out sizeInBytes);

        byte[] buffer = _buffer;

        // Clearing the fields makes this builder's Dispose do nothing, so the buffer is not
        // returned while its new owner still uses it.
        this = default;

        return buffer;
    }

    /// <summary>
    /// Grows <see cref="_buffer"/> to contain more memory.
    /// </summary>
    /// <param name="requestedSize">The minimum requested size.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GrowMetadataBuffer(int requestedSize) => TraceEventBuilder.GrowBuffer(requestedSize, ref _buffer, ref _span, ref _offset);

    /// <inheritdoc cref="IDisposable.Dispose"/>
    public void Dispose()
    {
        byte[] buffer = _buffer;

        // Clearing first means a second Dispose returns nothing twice.
        this = default;

        if (buffer is not null)
        {
            ArrayPool<byte>.Shared.Return(buffer);
        }
    }
}
