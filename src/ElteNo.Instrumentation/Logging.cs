/*
 * Writes storefront-client log records as manifest-based ETW events through one
 * ManifestEtwProvider registered under StoreSdkProvider.Id. Each Log method pins its string
 * arguments and passes each string as a length followed by a pointer. It then writes one event on
 * the StoreOperational channel with a fixed level and task and the StorefrontClient keyword. The
 * provider is created in the constructor and shared by all calls, so Dispose belongs after the
 * last log call. The internal static classes hold the constants the logger imports through using
 * static directives.
 */
using System;
using System.Diagnostics.Tracing;
using Microsoft.Telemetry;
using Microsoft.Telemetry.InteropServices;

namespace ElteNo.Instrumentation
{
    using ElteNo.Instrumentation.Internal;
    using static ElteNo.Instrumentation.Internal.StoreSdkKeywords;
    using static ElteNo.Instrumentation.Internal.StoreSdkProvider;
    using static ElteNo.Instrumentation.Internal.StoreSdkTask;

    /// <summary>
    /// Each instance constructs and owns its own provider, so one instance is meant to be created
    /// and reused for many messages rather than built per call.
    /// </summary>
    public sealed class StoreEtwLogger : IDisposable
    {
        private readonly ManifestEtwProvider _provider;

        public StoreEtwLogger()
        {
            // Id resolves through the using static import of StoreSdkProvider, so every instance
            // registers under the same provider Guid.
            _provider = new ManifestEtwProvider(in Id);
        }

        /// <summary>
        /// Releases the provider created in the constructor; the Log methods all write through that
        /// same field.
        /// </summary>
        public void Dispose()
        {
            _provider.Dispose();
        }

        /// <summary>
        /// Writes an Error-level event whose first field is errorCode, followed by the message,
        /// line number, source file and member name, each string given as its length and then its
        /// pointer. lineNumber is cast to uint, so in an unchecked context a value of -1 is written
        /// as 4294967295.
        /// </summary>
        public unsafe void LogError(int errorCode, ReadOnlySpan<char> message, int lineNumber, 
            string? sourceFilePath, 
            string? memberName)
        {
            // Each fixed statement pins the data behind the reference returned by StringMarshal,
            // so the pointer stays valid until WriteEvent returns. The matching length comes from
            // the same call through its out argument.
            fixed (ushort* pMessage = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint ulMessageLength))
            fixed (ushort* pSourceFilePath = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(sourceFilePath, out uint ulSourceFilePathLength))
            fixed (ushort* pMemberName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(memberName, out uint ulMemberNameLength))
                _provider.WriteEvent
                (
                    Channel: StoreSdkChannels.StoreOperational,
                    Level: EventLevel.Error,
                    Task: StorefrontClientError,
                    Keyword: StorefrontClient,
                    Param1: errorCode,
                    Param2: ulMessageLength,
                    Param3: pMessage,
                    Param4: (uint)lineNumber,
                    Param5: ulSourceFilePathLength,
                    Param6: pSourceFilePath,
                    Param7: ulMemberNameLength,
                    Param8: pMemberName
                );
        }

        /// <summary>
        /// Follows the LogError pattern but has no error code. The exception type pair comes first,
        /// ahead of the message, which gives nine fields under the StorefrontClientException task.
        /// </summary>
        public unsafe void LogException(ReadOnlySpan<char> message, string? exceptionType, int lineNumber, 
            string? sourceFilePath, 
            string? memberName)
        {
            // Four strings are pinned here, one more than in the other methods, and the nested
            // fixed scopes all stay open for the single WriteEvent call.
            fixed (ushort* pMessage = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint ulMessageLength))
            fixed (ushort* pExceptionType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(exceptionType, out uint ulExceptionTypeLength))
            fixed (ushort* pSourceFilePath = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(sourceFilePath, out uint ulSourceFilePathLength))
            fixed (ushort* pMemberName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(memberName, out uint ulMemberNameLength))
                _provider.WriteEvent
                (
                    Channel: StoreSdkChannels.StoreOperational,
                    Level: EventLevel.Error,
                    Task: StorefrontClientException,
                    Keyword: StorefrontClient,
                    Param1: ulExceptionTypeLength,
                    Param2: pExceptionType,
                    Param3: ulMessageLength,
                    Param4: pMessage,
                    Param5: (uint)lineNumber,
                    Param6: ulSourceFilePathLength,
                    Param7: pSourceFilePath,
                    Param8: ulMemberNameLength,
                    Param9: pMemberName
                );
        }

        /// <summary>
        /// Writes seven fields: the message pair, the line number as uint, the source file pair and
        /// the member name pair, at Warning level under the StorefrontClientWarning task.
        /// </summary>
        public unsafe void LogWarning(ReadOnlySpan<char> message, int lineNumber, 
            string? sourceFilePath, 
            string? memberName)
        {
            fixed (ushort* pMessage = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint ulMessageLength))
            fixed (ushort* pSourceFilePath = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(sourceFilePath, out uint ulSourceFilePathLength))
            fixed (ushort* pMemberName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(memberName, out uint ulMemberNameLength))
                _provider.WriteEvent
                (
                    Channel: StoreSdkChannels.StoreOperational,
                    Level: EventLevel.Warning,
                    Task: StorefrontClientWarning,
                    Keyword: StorefrontClient,
                    Param1: ulMessageLength,
                    Param2: pMessage,
                    Param3: (uint)lineNumber,
                    Param4: ulSourceFilePathLength,
                    Param5: pSourceFilePath,
                    Param6: ulMemberNameLength,
                    Param7: pMemberName
                );
        }

        /// <summary>
        /// Uses the same seven-field layout as LogWarning; only the Informational level and the
        /// StorefrontClientInformation task differ.
        /// </summary>
        public unsafe void LogInformation(ReadOnlySpan<char> message, int lineNumber, 
            string? sourceFilePath, 
            string? memberName)
        {
            fixed (ushort* pMessage = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint ulMessageLength))
            fixed (ushort* pSourceFilePath = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(sourceFilePath, out uint ulSourceFilePathLength))
            fixed (ushort* pMemberName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(memberName, out uint ulMemberNameLength))
                _provider.WriteEvent
                (
                    Channel: StoreSdkChannels.StoreOperational,
                    Level: EventLevel.Informational,
                    Task: StorefrontClientInformation,
                    Keyword: StorefrontClient,
                    Param1: ulMessageLength,
                    Param2: pMessage,
                    Param3: (uint)lineNumber,
                    Param4: ulSourceFilePathLength,
                    Param5: pSourceFilePath,
                    Param6: ulMemberNameLength,
                    Param7: pMemberName
                );
        }

        /// <summary>
        /// Uses the same seven-field layout as LogWarning; only the Verbose level and the
        /// StorefrontClientVerbose task differ.
        /// </summary>
        public unsafe void LogVerbose(ReadOnlySpan<char> message, int lineNumber, 
            string? sourceFilePath, 
            string? memberName)
        {
            fixed (ushort* pMessage = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint ulMessageLength))
            fixed (ushort* pSourceFilePath = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(sourceFilePath, out uint ulSourceFilePathLength))
            fixed (ushort* pMemberName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(memberName, out uint ulMemberNameLength))
                _provider.WriteEvent
                (
                    Channel: StoreSdkChannels.StoreOperational,
                    Level: EventLevel.Verbose,
                    Task: StorefrontClientVerbose,
                    Keyword: StorefrontClient,
                    Param1: ulMessageLength,
                    Param2: pMessage,
                    Param3: (uint)lineNumber,
                    Param4: ulSourceFilePathLength,
                    Param5: pSourceFilePath,
                    Param6: ulMemberNameLength,
                    Param7: pMemberName
                );
        }
    }
}

namespace ElteNo.Instrumentation.Internal
{
    /// <summary>
    /// Holds the Guid the logger registers its provider with, so every event it writes carries this
    /// provider Id.
    /// </summary>
    internal static class StoreSdkProvider
    {
        public static readonly Guid Id = new Guid(0xFF79A477, 0xC45F, 0x4A52, 0x8A, 0xE0, 0x2B, 0x32, 0x43, 0x46, 0xD4, 0xE4);
    }

    /// <summary>
    /// All five Log methods pass this value as the Channel of their events.
    /// </summary>
    internal static class StoreSdkChannels
    {
        public const byte StoreOperational = 16;
    }

    internal static class StoreSdkEvents
    {
        public const ushort PurchaseAppVerbose = 3001;

        public const ushort PurchaseAppInfo = 3002;

        public const ushort PurchaseAppWarning = 3003;

        public const ushort PurchaseAppError = 3004;
    }

    /// <summary>
    /// The shift binds tighter than the bitwise or, so StorefrontClient is (1UL &lt;&lt; 63) | 1 =
    /// 0x8000000000000001 and StorePurchaseApp is 0x8000000000000004.
    /// </summary>
    internal static class StoreSdkKeywords
    {
        public const ulong StorefrontClient = 1UL << 63 | 1;

        public const ulong StorePurchaseApp = 1UL << 63 | 1UL << 2;
    }

    /// <summary>
    /// Plain integers are cast to the EventTask enum, which accepts values outside its named
    /// members. Tasks 1 to 5 map one to one onto LogError, LogException, LogWarning, LogInformation
    /// and LogVerbose.
    /// </summary>
    internal static class StoreSdkTask
    {
        public const EventTask StorefrontClientError = (EventTask)1;

        public const EventTask StorefrontClientException = (EventTask)2;

        public const EventTask StorefrontClientWarning = (EventTask)3;

        public const EventTask StorefrontClientInformation = (EventTask)4;

        public const EventTask StorefrontClientVerbose = (EventTask)5;

        public const EventTask StorePurchaseAppMessage = (EventTask)3001;
    }
}
