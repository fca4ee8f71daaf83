using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Telemetry.InteropServices;

/// <summary>
/// Helpers to pass managed strings to ETW as null-terminated native strings.
/// A <see langword="null"/> string is written as an empty one, and every length includes the null terminator.
/// </summary>
public static class StringMarshal
{
    /// <summary>
    /// The null terminator that empty strings point to.
    /// </summary>
    private static readonly ushort[] EmptyWString = new ushort[1];

    /// <summary>
    /// Gets a pinnable reference to a null-terminated utf-16 copy of a span of characters.
    /// </summary>
    /// <param name="value">The characters to marshal.</param>
    /// <param name="length">The length of the string, in characters, including the null terminator.</param>
    /// <returns>A reference to the first character of the null-terminated string.</returns>
    public static ref ushort GetNotNullWStringPinnableReferenceAndLength(this ReadOnlySpan<char> value, out uint length)
    {
        // A span is not null-terminated, but a string always is: the returned reference keeps the copy alive
        return ref GetNotNullWStringPinnableReferenceAndLength(value.IsEmpty ? null : value.ToString(), out length);
    }

    /// <summary>
    /// Gets a pinnable reference to a null-terminated utf-16 string.
    /// </summary>
    /// <param name="value">The string to marshal.</param>
    /// <param name="length">The length of the string, in characters, including the null terminator.</param>
    /// <returns>A reference to the first character of the null-terminated string.</returns>
    public static ref ushort GetNotNullWStringPinnableReferenceAndLength(this string? value, out uint length)
    {
        // Null and empty both point at the shared one-element array, whose only element is the
        // terminator, so the length is 1.
        if (string.IsNullOrEmpty(value))
        {
            length = 1;

            // Nothing here writes to the static array. Writing through the returned reference
            // would change every empty string written afterwards.
            return ref EmptyWString[0];
        }

        // .NET strings keep a null terminator after their last character, so "abc" gives 4 with no
        // copy.
        length = (uint)value!.Length + 1;

        // The reference points into the string itself, so callers must pin it, as with fixed,
        // before taking an address.
        return ref Unsafe.As<char, ushort>(ref MemoryMarshal.GetReference(value.AsSpan()));
    }

    /// <summary>
    /// Gets a pinnable reference to a null-terminated ANSI copy of a string, in a buffer rented from
    /// <see cref="ArrayPool{T}.Shared"/>, which the caller returns once the string has been written.
    /// </summary>
    /// <param name="value">The string to marshal.</param>
    /// <param name="length">The length of the string, in bytes, including the null terminator.</param>
    /// <param name="buffer">The rented buffer holding the string.</param>
    /// <returns>A reference to the first byte of the null-terminated string.</returns>
    public static ref byte GetNotNullAnsiStringPinnableReferenceAndLength(this string? value, out uint length, out byte[] buffer)
    {
        value ??= string.Empty;

        // GetMaxByteCount is the worst case for the encoding, and the extra byte keeps the
        // terminator index inside the buffer.
        buffer = ArrayPool<byte>.Shared.Rent(Encoding.Default.GetMaxByteCount(value.Length) + 1);

        int written = Encoding.Default.GetBytes(value, 0, value.Length, buffer, 0);

        // Pool arrays are not cleared, so the terminator has to be written.
        buffer[written] = 0;
        // This counts the bytes actually written, not characters: "abc" in a
        // one-byte-per-character encoding gives 4.
        length = (uint)written + 1;

        return ref buffer[0];
    }

    /// <summary>
    /// Gets the utf-16 characters of a string, without a null terminator.
    /// </summary>
    /// <param name="value">The string to marshal.</param>
    /// <returns>The characters of <paramref name="value"/>, or an empty span for <see langword="null"/>.</returns>
    public static ReadOnlySpan<ushort> GetNotNullWStringSpan(string? value)
    {
        // Unlike the other helpers, no terminator is counted or added. AsSpan on a null string
        // gives an empty span.
        return MemoryMarshal.Cast<char, ushort>(value.AsSpan());
    }
}
