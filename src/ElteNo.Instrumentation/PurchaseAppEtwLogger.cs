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
        private const ushort VerboseEventId = 3001;
        private const ushort InformationEventId = 3002;
        private const ushort WarningEventId = 3003;
        private const ushort ErrorEventId = 3004;
        private const EventTask LegacyExceptionEventTask = (EventTask)3001;
        private const ulong LogKeywords = 0x8000000000000004UL;

        private readonly ManifestEtwProvider _provider;

        public PurchaseAppEtwLogger()
        {
            _provider = new ManifestEtwProvider(StoreSdkProvider.Id);
        }
        public void Dispose()
        {
            _provider.Dispose();
        }

        public unsafe void LogError(int errorCode, ReadOnlySpan<char> message, int lineNumber, string? sourceFilePath, string? memberName)
        {
            byte[]? file;
            byte[]? member;
            fixed (ushort* messagePtr = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(message, out uint messageLength))
            fixed (byte* sourceFileName = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(sourceFilePath, out uint fileNameLength, out file))
            fixed (byte* memberNamePtr = &StringMarshal.GetNotNullAnsiStringPinnableReferenceAndLength(memberName, out uint memberNameLength, out member))
            {
                _provider.WriteEvent(ErrorEventId, 0x10, Error, Info, LegacyExceptionEventTask, LogKeywords,
                    messageLength, messagePtr,
                    memberNameLength, memberNamePtr,
                    errorCode, fileNameLength, sourceFileName, unchecked((uint)lineNumber));
            }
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
                _provider.WriteEvent(WarningEventId, 0x10, Warning, Info, LegacyExceptionEventTask, LogKeywords,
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
                _provider.WriteEvent(InformationEventId, 0x10, Informational, Info, LegacyExceptionEventTask, LogKeywords,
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
                _provider.WriteEvent(VerboseEventId, 0x10, Verbose, Info, LegacyExceptionEventTask, LogKeywords,
                    messageLength, messagePtr,
                    memberNameLength, memberNamePtr,
                    0, fileNameLength, sourceFileName, unchecked((uint)lineNumber));
            }
            ArrayPool<byte>.Shared.Return(file, false);
            ArrayPool<byte>.Shared.Return(member, false);
        }

    }
}
