using System;

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Marks a type as embedded by the compiler.
    /// </summary>
    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}
