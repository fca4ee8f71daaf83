namespace ElteNo.Services.Abstractions.Instrumentation
{
    using System;
    using System.Buffers;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using static ElteNo.Services.Abstractions.Instrumentation.CorrelationVectorHelpers;

    /// <summary>
    /// Correlation vector for correlating telemetry events across services and
    /// layers of your app.
    /// </summary>
    public sealed class CorrelationVector
    {
        private readonly string? _root;
        private readonly string? _parent;
        /// <summary>
        /// Starts at 0, so the first incremental value ends in ".1".
        /// </summary>
        private volatile uint _counter;

        /// <summary>
        /// Initializes a new instance of the CorrelationVector class with a root. Used for inbound communication in this scope.
        /// </summary>
        /// <param name="root">A correlation vector extracted from a header in an inbound communication from an external caller.</param>
        public CorrelationVector(string root)
        {
            // Checked before AsSpan, which turns a null string into an empty span and would report
            // an invalid root instead of a null one.
            if (root is null)
            {
                ThrowArgumentNullExceptionForRoot();
            }

            // The root must be 16 or 22 base64 characters.
            if (!IsValidCorrelationVectorRootBase64(root.AsSpan()))
            {
                ThrowArgumentExceptionForRoot();
            }

            _root = root;
        }

        /// <summary>
        /// Initializes a new instance of the CorrelationVector class with a root and parent. Used for internal communication in this scope.
        /// </summary>
        /// <param name="root">A correlation vector extracted from a header in an inbound communication from an external caller.</param>
        /// <param name="parent">A correlation vector extracted from a header in a prior inbound communication in this scope.</param>
        public CorrelationVector(string root, string parent)
        {
            if (root is null)
            {
                ThrowArgumentNullExceptionForRoot();
            }

            if (parent is null)
            {
                ThrowArgumentNullExceptionForParent();
            }

            if (!IsValidCorrelationVectorRootBase64(root.AsSpan()))
            {
                ThrowArgumentExceptionForRoot();
            }

            // The parent must repeat the root and continue with one or more ".digits" segments.
            if (!IsValidCorrelationVectorParent(parent, root.AsSpan()))
            {
                ThrowArgumentExceptionForParent();
            }

            _root = root;
            _parent = parent;
        }

        /// <summary>
        /// Initializes a new instance of the CorrelationVector class using a GUID.
        /// </summary>
        /// <param name="guid">A GUID represented in the proper format. See the <see cref="Guid"/> type for details.</param>
        public CorrelationVector(in Guid guid)
        {
            // Any Guid gives a valid V2 root: its 16 bytes encode to 24 base64 characters.
            string base64 = Convert.ToBase64String(guid.ToByteArray());

            // Take the first 22 characters from the base64 encoded sixteen bytes
            // Trim the unnecessary '==' padding
            _root = base64.Substring(0, V2CorrelationVectorCharactersLength);
        }

        /// <summary>
        /// Gets the root of the vector.
        /// </summary>
        public string Root => _root;

        /// <summary>
        /// Gets the parent part of the vector.
        /// </summary>
        public string? Parent => _parent;

        // This assumes that the sender supports this version of the spec,
        // so if they pass a V2 vector here, we will output V2 vectors that
        // are thus potentially incompatible to consumers that were supposed
        // to get V1 vectors instead. That's their bug, though.
        /// <summary>
        /// Increment and get the incremental correlation Vector.
        /// </summary>
        /// <returns>The incremental correlation Vector.</returns>
        public string GetIncrementalValue()
        {
            // Reinterpreted as int so Interlocked can increment it atomically. The bits are
            // unchanged, so concurrent callers get distinct values and the count wraps from
            // uint.MaxValue to 0.
            uint counter = (uint)Interlocked.Increment(ref Unsafe.As<uint, int>(ref _counter));

            // Extends the parent when there is one, e.g. parent "R.3" with counter 1 gives
            // "R.3.1"; otherwise "R.1".
            return GetIncrementalValue(_parent ?? _root, counter);
        }

        /// <summary>
        /// Get the incremental correlation Vector.
        /// </summary>
        /// <param name="root">The current root correlation Vector.</param>
        /// <param name="counter">The counter of increment numbers.</param>
        /// <returns>The incremental correlation Vector.</returns>
        [SkipLocalsInit]
        public static string GetIncrementalValue(string root, uint counter)
        {
            // Digits in uint.MaxValue (4294967295).
            const int charactersSizeOfUint32 = 10;
            char[]? temporarilyRented = null;
            // A root of at most 22 characters fits in 33 stack characters. A longer input, such as
            // a parent, rents from the pool instead, and the pool may hand back a larger array.
            Span<char> destination = root.Length > V2CorrelationVectorCharactersLength
                ? (temporarilyRented = ArrayPool<char>.Shared.Rent(root.Length + 1 + charactersSizeOfUint32))
                : stackalloc char[V2CorrelationVectorCharactersLength + 1 + charactersSizeOfUint32];

            ReadOnlySpan<char> source = root.AsSpan();
            source.CopyTo(destination);
            int writtenSoFar = source.Length;

            // Add the "." then number to end of CV
            destination[writtenSoFar++] = '.';
            // At least 10 characters always remain after the dot, so any uint fits.
            counter.TryFormat(destination.Slice(writtenSoFar, destination.Length - writtenSoFar), out int countersWritten);

            // Cut to the written length, because a rented array may be longer and stack memory is
            // left uninitialized under SkipLocalsInit.
            string result = destination.Slice(0, writtenSoFar + countersWritten).ToString();

            // Only a rented array is returned; the result string has already been copied out.
            if (temporarilyRented != null)
            {
                ArrayPool<char>.Shared.Return(temporarilyRented);
            }

            return result;
        }

        /// <summary>
        /// Tries to parse a valid CV from text to construct a CorrelationVector object.
        /// </summary>
        /// <param name="text">The current CV text.</param>
        /// <param name="correlationVector">The result CorrelationVector.</param>
        /// <returns>True if the CV string is parsed successfully, false otherwise.</returns>
        public static bool TryParse([NotNullWhen(true)] string? text, [NotNullWhen(true)] out CorrelationVector? correlationVector)
        {
            if (!(text is null))
            {
                // A bare 16- or 22-character root is tried first.
                if (IsValidCorrelationVectorRootBase64(text.AsSpan()))
                {
                    correlationVector = new CorrelationVector(text);
                    return true;
                }

                // The first dot splits root from suffix, e.g. "<22 chars>.1.2" gives that
                // 22-character root and the whole text as parent.
                int dotIndex = text.IndexOf('.');

                if (dotIndex != -1)
                {
                    ReadOnlySpan<char> potentialRootSpan = text.AsSpan(0, dotIndex);

                    if (IsValidCorrelationVectorRootBase64(potentialRootSpan) &&
                        IsValidCorrelationVectorParent(text, potentialRootSpan))
                    {
                        // The constructor validates root and parent again.
                        correlationVector = new CorrelationVector(potentialRootSpan.ToString(), text);
                        return true;
                    }
                }
            }

            correlationVector = null;
            return false;
        }
    }
}
