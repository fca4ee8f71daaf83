using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Microsoft.Telemetry;

/// <inheritdoc/>
partial class TraceEventEtwProvider
{
    /// <summary>
    /// Creates the provider traits blob: its size, the utf-8 provider name, then the provider group trait.
    /// </summary>
    /// <param name="name">The name of the provider.</param>
    /// <param name="group">The group of the provider.</param>
    /// <returns>The provider traits blob to pass to ETW.</returns>
    private static byte[] SetupTraitsBuffer(string name, in Guid group)
    {
        // The group trait: its size (2 bytes), its type (1 byte), then the group id
        const int groupTraitSize = 2 + 1 + 16;

        // The name is written without a byte-order mark, so the byte count alone sizes it.
        int nameSize = Encoding.UTF8.GetByteCount(name);
        // Two size bytes, the name, then one zero byte ending the name (new arrays are zeroed).
        // For the name "Abc" this is 2 + 3 + 1 = 6, so the blob is 25 bytes.
        int groupTraitOffset = 2 + nameSize + 1;
        byte[] traits = new byte[groupTraitOffset + groupTraitSize];

        // The leading size counts the whole blob, group trait included.
        Unsafe.WriteUnaligned(ref traits[0], (ushort)traits.Length);
        _ = Encoding.UTF8.GetBytes(name, 0, name.Length, traits, 2);
        Unsafe.WriteUnaligned(ref traits[groupTraitOffset], (ushort)groupTraitSize);
        traits[groupTraitOffset + 2] = (byte)ETW_PROVIDER_TRAIT_TYPE.Group;
        // The group id fills the last 16 bytes, in the byte order of Guid.ToByteArray.
        group.ToByteArray().CopyTo(traits, groupTraitOffset + 3);

        return traits;
    }
}
