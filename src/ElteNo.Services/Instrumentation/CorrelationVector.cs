using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ElteNo.Services.Instrumentation;

/// <summary>
/// Root plus a shared counter; each incremental value has the form "root.n".
/// </summary>
public sealed class CorrelationVector
{
    private const int V1CorrelationVectorCharactersLength = 16;
    private const int V2CorrelationVectorCharactersLength = 22;

    private readonly string _root;
    private volatile uint _counter;

    /// <summary>
    /// Constructs a new instance of the <see cref="CorrelationVector"/> class.
    /// </summary>
    /// <param name="correlationVectorRoot">Either a v1 or v2 correlation vector.</param>
    public CorrelationVector(string correlationVectorRoot)
    {
        // Checked before validation so that null raises ArgumentNullException rather than
        // ArgumentException.
        if (correlationVectorRoot is null)
        {
            ThrowArgumentNullExceptionForNullCorrelationVectorRoot();
        }

        if (!IsValidCorrelationVectorRootBase64(correlationVectorRoot))
        {
            ThrowArgumentExceptionForInvalidCorrelationVectorRoot();
        }

        _root = correlationVectorRoot;
    }

    /// <summary>
    /// Constructs a new instance of the <see cref="CorrelationVector"/> class.
    /// </summary>
    /// <param name="guid">The base guid to use for the correlation vector.</param>
    public CorrelationVector(in Guid guid)
    {
        // A Guid's 16 bytes encode to 24 base64 characters ending in "=="; keeping the first 22
        // drops only that padding.
        _root = Convert.ToBase64String(guid.ToByteArray()).Substring(0, V2CorrelationVectorCharactersLength);
    }

    /// <summary>
    /// The base vector for this correlation vector instance.
    /// </summary>
    public string Root => _root;

    /// <summary>
    /// Gets a new correlation vector incremental value.
    /// </summary>
    [SkipLocalsInitAttribute]
    public string GetIncrementalValue()
    {
        // Increments as an int through a reinterpreted reference; past int.MaxValue the cast keeps
        // counting up as a uint, and after uint.MaxValue it wraps to 0. The first value is 1.
        uint count = unchecked((uint)Interlocked.Increment(ref Unsafe.As<uint, int>(ref _counter)));

        // Room for a root of at most 22 characters, the dot, and up to 10 digits (uint.MaxValue is
        // 4294967295).
        Span<char> span = stackalloc char[V2CorrelationVectorCharactersLength + 1 + 10];
        ReadOnlySpan<char> source = _root.AsSpan();

        source.CopyTo(span);
        int totalCharsWritten = source.Length;

        span[source.Length] = '.';
        totalCharsWritten++;

        // The buffer always fits the digits, so the result is not checked.
        count.TryFormat(span.Slice(totalCharsWritten), out int counterCharsWritten);
        totalCharsWritten += counterCharsWritten;

        return span.Slice(0, totalCharsWritten).ToString();
    }

    /// <summary>
    /// Try to parse the input text and return a correlation vector instance.
    /// </summary>
    /// <param name="text">The input text to parse.</param>
    /// <param name="correlationVector">Receives the <see cref="CorrelationVector"/> if successful.</param>
    public static bool TryParse([NotNullWhen(true)] string text, [NotNullWhen(true)] out CorrelationVector? correlationVector)
    {
        if (IsValidCorrelationVectorRootBase64(text))
        {
            correlationVector = new CorrelationVector(text);

            return true;
        }

        correlationVector = null;

        return false;
    }

    private static bool IsValidCorrelationVectorRootBase64([NotNullWhen(true)] string text)
    {
        // Null also fails this pattern, so the method returns false for it.
        if (text is not
            { Length: V1CorrelationVectorCharactersLength or V2CorrelationVectorCharactersLength })
        {
            return false;
        }

        // The text is not decoded: after the length check, every character only
        // has to belong to the base64 table.
        bool isValid = true;

        foreach (char c in text)
        {
            // A-Z, a-z, 0-9, '=', '+', '/'
            if (((c is >= 'A' and <= 'Z') ||
                 (c is >= 'a' and <= 'z') ||
                 (c is >= '0' and <= '9' or '=') ||
                 (c is '+' or '/')) == false)
            {
                isValid = false;

                break;
            }
        }

        return isValid;
    }

    [DoesNotReturn]
    internal static void ThrowArgumentNullExceptionForNullCorrelationVectorRoot() => throw new ArgumentNullException("correlationVectorRoot");

    [DoesNotReturn]
    internal static void ThrowArgumentExceptionForInvalidCorrelationVectorRoot() => throw new ArgumentException("The input correlation vector root is invalid.", "correlationVectorRoot");
}
