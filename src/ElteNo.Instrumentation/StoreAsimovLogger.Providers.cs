namespace ElteNo.Instrumentation
{
    using System;
    using System.Security.Cryptography;
    using System.Text;
    using Microsoft.Telemetry;

    /// <summary>
    /// Writes the Store's TraceLogging telemetry events, each on its provider.
    /// </summary>
    public sealed partial class StoreAsimovLogger
    {
        /// <summary>
        /// The provider group of Microsoft's telemetry.
        /// </summary>
        private static readonly Guid MicrosoftTelemetryGroup = new("4f50731a-89cf-4782-b3e0-dce8c90476ba");

        /// <summary>
        /// The namespace that EventSource and TraceLogging hash provider names in (482C2DB2-C390-47C8-87F8-1A15BFC130FB), as big-endian bytes.
        /// </summary>
        private static readonly byte[] ProviderNamespace = [0x48, 0x2C, 0x2D, 0xB2, 0xC3, 0x90, 0x47, 0xC8, 0x87, 0xF8, 0x1A, 0x15, 0xBF, 0xC1, 0x30, 0xFB];

        /// <summary>
        /// Registers the four providers the events are written on.
        /// </summary>
        public StoreAsimovLogger()
        {
            MicrosoftWindowsStore = CreateProvider("Microsoft.Windows.Store");
            MicrosoftStore = CreateProvider("Microsoft.Store");
            MicrosoftWindowsAppLifeCycle = CreateProvider("Microsoft.Windows.AppLifeCycle");
            MicrosoftWindowsStorePartner = CreateProvider("Microsoft.Windows.StorePartner");
        }

        /// <summary>
        /// Registers a provider in the Microsoft telemetry group, with the id that EventSource and TraceLogging give its name:
        /// the SHA-1 hash of the namespace and the upper-cased name in big-endian utf-16, cut to 16 bytes, marked as version 5.
        /// </summary>
        /// <param name="name">The name of the provider.</param>
        /// <returns>The registered provider.</returns>
        private static TraceEventEtwProvider CreateProvider(string name)
        {
            // Upper-casing makes the id ignore case, so "microsoft.store" gets the same id as
            // "Microsoft.Store". Hashing little-endian bytes would give a different id than
            // EventSource does for the same name.
            byte[] hash = SHA1.HashData([.. ProviderNamespace, .. Encoding.BigEndianUnicode.GetBytes(name.ToUpperInvariant())]);

            // Byte 7 is the high byte of the Guid's third field, because the Guid constructor
            // reads that field little-endian. Its top nibble becomes 5, so 0xA3 turns into 0x53.
            hash[7] = (byte)((hash[7] & 0x0F) | 0x50);

            // Only the first 16 of SHA-1's 20 bytes are used.
            return new TraceEventEtwProvider(new Guid(hash.AsSpan(0, 16)), name, MicrosoftTelemetryGroup);
        }
    }
}
