using System;
using System.Buffers;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Telemetry;

/// <summary>
/// A builder holding the values of an event's extension data at stable addresses, so that a <see cref="TraceEventBuilder"/>
/// can point its fields at them until the event is written. <see cref="Dispose"/> frees them.
/// </summary>
public ref struct ExtensionDataBuilder
{
    /// <summary>
    /// The pinned values held so far.
    /// </summary>
    private List<GCHandle> _handles;

    /// <summary>
    /// Creates a new <see cref="ExtensionDataBuilder"/> value.
    /// </summary>
    /// <returns>A new <see cref="ExtensionDataBuilder"/> value.</returns>
    public static ExtensionDataBuilder Create()
    {
        ExtensionDataBuilder builder = default;

        // Only Create allocates the list. A default builder has none, so appending to it fails,
        // while Dispose on it does nothing.
        builder._handles = new List<GCHandle>();

        return builder;
    }

    /// <summary>
    /// Holds an <see cref="int"/> value.
    /// </summary>
    /// <param name="value">The value to hold.</param>
    /// <param name="pointer">Receives the address of the value.</param>
    public unsafe void AppendInt32(int value, ref int* pointer) => pointer = Append(value);

    /// <summary>
    /// Holds a <see cref="byte"/> value.
    /// </summary>
    /// <param name="value">The value to hold.</param>
    /// <param name="pointer">Receives the address of the value.</param>
    public unsafe void AppendUInt8(byte value, ref byte* pointer) => pointer = Append(value);

    /// <summary>
    /// Holds a <see cref="bool"/> value.
    /// </summary>
    /// <param name="value">The value to hold.</param>
    /// <param name="pointer">Receives the address of the value.</param>
    public unsafe void AppendBool(bool value, ref bool* pointer) => pointer = Append(value);

    /// <summary>
    /// Holds a <see cref="Guid"/> value.
    /// </summary>
    /// <param name="value">The value to hold.</param>
    /// <param name="pointer">Receives the address of the value.</param>
    public unsafe void AppendGuid(Guid value, ref Guid* pointer) => pointer = Append(value);

    /// <summary>
    /// Holds a <see cref="double"/> value.
    /// </summary>
    /// <param name="value">The value to hold.</param>
    /// <param name="pointer">Receives the address of the value.</param>
    public unsafe void AppendDouble(double value, ref double* pointer) => pointer = Append(value);

    /// <summary>
    /// Holds a string as a null-terminated utf-16 string; <see langword="null"/> is held as an empty string.
    /// </summary>
    /// <param name="value">The string to hold.</param>
    /// <param name="pointer">Receives the address of the first character.</param>
    /// <param name="length">Receives the length of the string, in characters, including the null terminator.</param>
    public unsafe void AppendWString(string? value, ref ushort* pointer, ref uint length)
    {
        // A null string is pinned as the empty string, whose terminator is still in memory, so the
        // pointer is never null.
        value ??= string.Empty;
        // The count includes the terminator .NET keeps after a string's last character: "abc"
        // gives 4.
        length = (uint)value.Length + 1;
        pointer = (ushort*)Pin(value);
    }

    /// <summary>
    /// Takes ownership of an array rented from <see cref="ArrayPool{T}.Shared"/>, which <see cref="Dispose"/> returns.
    /// </summary>
    /// <param name="array">The rented array.</param>
    /// <param name="pointer">Receives the address of the first byte of the array.</param>
    public unsafe void AppendPooledByteArray(byte[] array, ref byte* pointer) => pointer = (byte*)Pin(array);

    /// <summary>
    /// Holds an unmanaged value in an array rented from <see cref="ArrayPool{T}.Shared"/>.
    /// </summary>
    /// <typeparam name="T">The type of value to hold.</typeparam>
    /// <param name="value">The value to hold.</param>
    /// <returns>The address of the value.</returns>
    private unsafe T* Append<T>(T value)
        where T : unmanaged
    {
        // Rent can return more than sizeof(T) bytes. Only the first sizeof(T) bytes hold the
        // value, and the rest is whatever the pool left there.
        byte[] buffer = ArrayPool<byte>.Shared.Rent(sizeof(T));

        // A byte array promises no alignment for T, so the write must not assume one.
        Unsafe.WriteUnaligned(ref buffer[0], value);

        // The array stays pinned until Dispose, so the address stays valid after this method
        // returns.
        return (T*)Pin(buffer);
    }

    /// <summary>
    /// Pins an object until <see cref="Dispose"/>.
    /// </summary>
    /// <param name="value">A string or a byte array rented from <see cref="ArrayPool{T}.Shared"/>.</param>
    /// <returns>The address of its first character or byte.</returns>
    private unsafe void* Pin(object value)
    {
        // Each handle is recorded so Dispose can free it. A pinned handle left out of the list
        // would never be freed, and its object could never be moved or collected.
        GCHandle handle = GCHandle.Alloc(value, GCHandleType.Pinned);

        _handles.Add(handle);

        return (void*)handle.AddrOfPinnedObject();
    }

    /// <inheritdoc cref="IDisposable.Dispose"/>
    public void Dispose()
    {
        List<GCHandle> handles = _handles;

        // The fields are cleared before anything is freed, so a second Dispose finds no list and
        // nothing is freed or returned twice.
        this = default;

        if (handles is null)
        {
            return;
        }

        foreach (GCHandle handle in handles)
        {
            // Only byte arrays go back to the pool; pinned strings are just released. Target must
            // be read before Free, which invalidates the handle.
            if (handle.Target is byte[] buffer)
            {
                ArrayPool<byte>.Shared.Return(buffer);
            }

            handle.Free();
        }
    }
}
