namespace System.Runtime.CompilerServices
{
    internal sealed partial class RefSafetyRulesAttribute
    {
        /// <summary>
        /// The ref safety rules version.
        /// </summary>
        public readonly int Version;
    }

    internal sealed partial class NullableAttribute
    {
        /// <summary>
        /// The nullability of the type and of each of its type arguments, in order.
        /// </summary>
        public readonly byte[] NullableFlags;
    }

    internal sealed partial class NullableContextAttribute
    {
        /// <summary>
        /// The default nullability of the members within.
        /// </summary>
        public readonly byte Flag;
    }
}
