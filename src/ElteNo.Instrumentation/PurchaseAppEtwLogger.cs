/*
 * Writes purchase-related log messages as manifest-based ETW events through one provider, opened
 * in the constructor and released by Dispose. The four logging methods differ only in event, level
 * and error code. Each one pins the message as UTF-16 and the file path and member name as ANSI
 * bytes, passes the pointers and lengths to WriteEvent, and then returns the byte arrays to the
 * shared ArrayPool. All events share the operational channel, the Info opcode, one task and one
 * keyword. These methods take the file path before the member name, the reverse of the order
 * DebugTraceLogger uses.
 */
using System;
using System.Buffers;
using Microsoft.Telemetry;
using Microsoft.Telemetry.InteropServices;
using System.Diagnostics.Tracing;
using ElteNo.Instrumentation.Internal;
using static System.Diagnostics.Tracing.EventLevel;
using static System.Diagnostics.Tracing.EventOpcode;

namespace ElteNo.Instrumentation
{
    public sealed class PurchaseAppEtwLogger : IDisposable
    {
        /// <summary>
        /// Owned by this instance and created once; it is released only through Dispose, so callers
        /// must dispose the logger when they are finished with it.
        /// </summary>
        private readonly ManifestEtwProvider _provider;

        public PurchaseAppEtwLogger()
        {
            _provider = new ManifestEtwProvider(StoreSdkProvider.Id);
        }
        public void Dispose()
        {
            _provider.Dispose();
        }

        /// <summary>
        /// Only the error event carries a real errorCode; the other levels pass 0 in the same
        /// payload slot.
        /// </summary>
        public unsafe void LogError(int errorCode, ReadOnlySpan<char> message, int lineNumber, string? sourceFilePath, string? memberName)
        {
            byte[]? file;
            byte[]? member;
            // Each fixed statement pins the reference returned by StringMarshal, so the garbage
            // collector cannot move the buffer while its address is in use; lengths come back
            // through out parameters, and the ANSI helpers also hand back the byte arrays in file
            // and member.
            fixed (ushort* messagePtr = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint messageLength))
            fixed (byte* sourceFileName = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(sourceFilePath, out uint fileNameLength, out file))
            fixed (byte* memberNamePtr = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(memberName, out uint memberNameLength, out member))
            {
                _provider.WriteEvent(StoreSdkEvents.PurchaseAppError, StoreSdkChannels.StoreOperational, Error, Info, StoreSdkTask.StorePurchaseAppMessage, StoreSdkKeywords.StorePurchaseApp,
                    messageLength, messagePtr,
                    memberNameLength, memberNamePtr,
                    errorCode, fileNameLength, sourceFileName, unchecked((uint)lineNumber));
            }
            // Runs only after the fixed block has ended and the event has been written, so no
            // pointer into these arrays is used once they go back to the pool; false leaves their
            // contents uncleared.
            ArrayPool<byte>.Shared.Return(file, false);
            ArrayPool<byte>.Shared.Return(member, false);
        }

        public unsafe void LogWarning(ReadOnlySpan<char> message, int lineNumber, string? sourceFilePath, string? memberName)
        {
            byte[]? file;
            byte[]? member;
            fixed (ushort* messagePtr = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint messageLength))
            fixed (byte* sourceFileName = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(sourceFilePath, out uint fileNameLength, out file))
            fixed (byte* memberNamePtr = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(memberName, out uint memberNameLength, out member))
            {
                // Same layout as LogError, with Warning level and 0 in the error code slot.
                _provider.WriteEvent(StoreSdkEvents.PurchaseAppWarning, StoreSdkChannels.StoreOperational, Warning, Info, StoreSdkTask.StorePurchaseAppMessage, StoreSdkKeywords.StorePurchaseApp,
                    messageLength, messagePtr,
                    memberNameLength, memberNamePtr,
                    0, fileNameLength, sourceFileName, unchecked((uint)lineNumber));
            }
            ArrayPool<byte>.Shared.Return(file, false);
            ArrayPool<byte>.Shared.Return(member, false);
        }

        public unsafe void LogInformation(ReadOnlySpan<char> message, int lineNumber, string? sourceFilePath, string? memberName)
        {
            byte[]? file;
            byte[]? member;
            fixed (ushort* messagePtr = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint messageLength))
            fixed (byte* sourceFileName = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(sourceFilePath, out uint fileNameLength, out file))
            fixed (byte* memberNamePtr = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(memberName, out uint memberNameLength, out member))
            {
                // Same layout with Informational level and a zero error code.
                _provider.WriteEvent(StoreSdkEvents.PurchaseAppInfo, StoreSdkChannels.StoreOperational, Informational, Info, StoreSdkTask.StorePurchaseAppMessage, StoreSdkKeywords.StorePurchaseApp,
                    messageLength, messagePtr,
                    memberNameLength, memberNamePtr,
                    0, fileNameLength, sourceFileName, unchecked((uint)lineNumber));
            }
            ArrayPool<byte>.Shared.Return(file, false);
            ArrayPool<byte>.Shared.Return(member, false);
        }

        public unsafe void LogVerbose(ReadOnlySpan<char> message, int lineNumber, string? sourceFilePath, string? memberName)
        {
            byte[]? file;
            byte[]? member;
            fixed (ushort* messagePtr = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint messageLength))
            fixed (byte* sourceFileName = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(sourceFilePath, out uint fileNameLength, out file))
            fixed (byte* memberNamePtr = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(memberName, out uint memberNameLength, out member))
            {
                // Same layout with Verbose level and a zero error code.
                _provider.WriteEvent(StoreSdkEvents.PurchaseAppVerbose, StoreSdkChannels.StoreOperational, Verbose, Info, StoreSdkTask.StorePurchaseAppMessage, StoreSdkKeywords.StorePurchaseApp,
                    messageLength, messagePtr,
                    memberNameLength, memberNamePtr,
                    0, fileNameLength, sourceFileName, unchecked((uint)lineNumber));
            }
            ArrayPool<byte>.Shared.Return(file, false);
            ArrayPool<byte>.Shared.Return(member, false);
        }

    }
}
