using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Microsoft.Telemetry;

/// <summary>
/// Extension that provides basic validation on input arguments.
/// </summary>
internal static class Arguments
{
    /// <summary>
    /// Validates a utf-16 null terminated string.
    /// </summary>
    /// <param name="message">The utf-16 null terminated string to validate.</param>
    /// <param name="expectedLength">The expected length of the string, including the trailing null terminator.</param>
    /// <param name="parameterName">The name of the parameter being validated.</param>
    [Conditional("DEBUG")]
    public static unsafe void ValidateNullTerminatedString(
        ushort* message,
        uint expectedLength,
        [CallerArgumentExpression(nameof(message))] string? parameterName = null)
    {
        // This method is marked Conditional DEBUG, so calls to it and the evaluation of their
        // arguments are removed from other builds, and these checks never run there.
        if (message == null)
        {
            throw new ArgumentNullException(parameterName, "The input text can't be null.");
        }

        // Even an empty string keeps its terminator, so any valid length is at least 1.
        if (expectedLength == 0)
        {
            throw new ArgumentException("The length of an input not-null string can't be 0.", parameterName);
        }

        // Verify the null terminator is also included in the expected length
        if (expectedLength != new ReadOnlySpan<ushort>(message, int.MaxValue).IndexOf((ushort)0) + 1)
        {
            // The span has no real bound, so the scan stops at the first zero. For "ab\0", IndexOf
            // gives 2 and the expected length must be 3. A result of -1 gives 0, which never
            // matches because 0 was rejected above.
            throw new ArgumentException("String length does match given length.", parameterName);
        }
    }
    
    /// <inheritdoc cref="ValidateNullTerminatedString(ushort*, uint, string?)"/>
    [Conditional("DEBUG")]
    public static unsafe void ValidateNullTerminatedString(
        byte* message,
        uint expectedLength,
        [CallerArgumentExpression(nameof(message))] string? parameterName = null)
    {
        if (message == null)
        {
            throw new ArgumentNullException(parameterName, "The input text can't be null.");
        }

        if (expectedLength == 0)
        {
            throw new ArgumentException("The length of an input not-null string can't be 0.", parameterName);
        }

        // Verify the null terminator is also included in the expected length
        if (expectedLength != new ReadOnlySpan<byte>(message, int.MaxValue).IndexOf((byte)0) + 1)
        {
            // This is the same rule as the utf-16 overload, counted in bytes.
            throw new ArgumentException("String length does match given length.", parameterName);
        }
    }
}
