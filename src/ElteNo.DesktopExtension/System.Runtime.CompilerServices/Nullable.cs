using System;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Indicates the ref safety rules version used by the module.
    /// </summary>
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : Attribute
    {
        /// <summary>
        /// Stores the version number passed in.
        /// </summary>
        public RefSafetyRulesAttribute(int version) => Version = version;
    }

    /// <summary>
    /// Indicates whether a property or a variable is associated with enough information to describe its null state.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        /// <summary>
        /// A single flag is wrapped in a one-element array, so NullableFlags has the same shape
        /// from either constructor.
        /// </summary>
        public NullableAttribute(byte flag) => NullableFlags = new[] { flag };
        /// <summary>
        /// Keeps the caller's array itself; changing it afterwards changes the attribute's flags.
        /// </summary>
        public NullableAttribute(byte[] flags) => NullableFlags = flags;
    }

    /// <summary>
    /// Indicates the default nullability context of the members within a type or method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Delegate | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute
    {
        public NullableContextAttribute(byte flag) => Flag = flag;
    }
}
