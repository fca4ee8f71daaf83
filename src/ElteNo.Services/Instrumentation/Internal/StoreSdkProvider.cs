using System;

namespace ElteNo.Services.Instrumentation.Internal;

/// <summary>
/// The Store SDK's ETW provider, which <see cref="PurchaseAppEtwLogger"/> writes to.
/// </summary>
internal static class StoreSdkProvider
{
    /// <summary>
    /// Events are written under this provider GUID; a session must enable this exact value to
    /// receive them.
    /// </summary>
    public static readonly Guid Id = new Guid(0xFF79A477, 0xC45F, 0x4A52, 0x8A, 0xE0, 0x2B, 0x32, 0x43, 0x46, 0xD4, 0xE4);
}
