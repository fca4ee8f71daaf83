/*
 * Checks correlation vector text for the CorrelationVector class and supplies its argument
 * exceptions. A root is judged only by its length and character set. A parent must start with that
 * root and continue with one or more dot-separated decimal counters. The throw helpers are marked
 * as never returning, so callers' null checks still inform nullability analysis.
 */
namespace ElteNo.Services.Abstractions.Instrumentation
{
    using System.Text.RegularExpressions;
    using System;
    using System.Diagnostics.CodeAnalysis;

    internal static class CorrelationVectorHelpers
    {
        /// <summary>
        /// \G pins the match to the offset passed to Match, so everything after the root must be
        /// dot-plus-1-to-10-digit groups up to the end; ".3.12" matches, "." or ".a" does not.
        /// </summary>
        private readonly static Regex CorrelationVectorParentRegex = new Regex(@"\G(?:\.\d{1,10})+\z", RegexOptions.Compiled);

        public const int V1CorrelationVectorCharactersLength = 16;
        public const int V2CorrelationVectorCharactersLength = 22;

        /// <summary>
        /// Accepts exactly 16 or 22 characters drawn from the base64 alphabet or '='; where '='
        /// sits is not checked.
        /// </summary>
        public static bool IsValidCorrelationVectorRootBase64(ReadOnlySpan<char> text)
        {
            int length = text.Length;

            if (length == V1CorrelationVectorCharactersLength ||
                length == V2CorrelationVectorCharactersLength)
            {
                foreach (char c in text)
                {
                    if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') ||
                        c == '+' || c == '/' || c == '=')
                    {
                        continue;
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        public static bool IsValidCorrelationVectorParent(string parent, ReadOnlySpan<char> root)
        {
            if (!parent.AsSpan().StartsWith(root))
            {
                return false;
            }

            // A parent equal to its root has no counter, so it is rejected.
            if (parent.Length == root.Length)
            {
                return false;
            }

            return CorrelationVectorParentRegex.Match(parent, root.Length).Success;
        }


        [DoesNotReturn]
        public static void ThrowArgumentNullExceptionForRoot()
        {
            throw new ArgumentNullException("root");
        }

        [DoesNotReturn]
        public static void ThrowArgumentNullExceptionForParent()
        {
            throw new ArgumentNullException("parent");
        }

        [DoesNotReturn]
        public static void ThrowArgumentExceptionForRoot()
        {
            throw new ArgumentException("The input correlation vector root is invalid.", "root");
        }

        [DoesNotReturn]
        public static void ThrowArgumentExceptionForParent()
        {
            throw new ArgumentException("The input correlation vector parent is invalid.", "parent");
        }
    }
}
