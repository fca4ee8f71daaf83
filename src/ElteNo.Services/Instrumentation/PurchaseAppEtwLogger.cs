/*
 * Writes error, warning, informational and verbose diagnostic events to ETW through a
 * ManifestEtwProvider that the logger creates and releases in Dispose. Each log method pins the
 * message as UTF-16 text and turns the source file path and member name into ANSI bytes. It passes
 * all three, with their lengths, the line number and an error code, to WriteEvent under a shared
 * channel, task and keyword set. Only the event id, level and error code differ between the four
 * methods. The byte buffers from the string helpers go back to ArrayPool<byte>.Shared after each
 * write.
 */
using System;
using System.Buffers;
using System.Diagnostics.Tracing;
using Microsoft.Telemetry;
using Microsoft.Telemetry.InteropServices;
using ElteNo.Services.Instrumentation.Internal;

namespace ElteNo.Services.Instrumentation;

/// <summary>
/// An object used to log diagnostic events to ETW.
/// </summary>
public sealed class PurchaseAppEtwLogger : IDisposable
{
    /// <summary>
    /// These three values are passed unchanged to every WriteEvent call below.
    /// </summary>
    private const byte LogChannel = 16;
    private const EventTask LogTask = (EventTask)3001;
    private const ulong LogKeywords = 0x8000000000000004UL;

    /// <summary>
    /// The <see cref="Microsoft.Telemetry.ManifestEtwProvider"/> instance managed by this logger.
    /// </summary>
    private readonly ManifestEtwProvider _provider;

    /// <summary>
    /// Initializes a new instance of the <see cref="PurchaseAppEtwLogger"/> class.
    /// </summary>
    public PurchaseAppEtwLogger()
    {
        // The provider is bound to StoreSdkProvider.Id for the logger's lifetime, so every event
        // goes to that id.
        _provider = new ManifestEtwProvider(StoreSdkProvider.Id);
    }

    /// <summary>
    /// Releases the resources owned by this <see cref="PurchaseAppEtwLogger"/> instance.
    /// </summary>
    public void Dispose()
    {
        // Releases the provider that every log method writes through.
        _provider.Dispose();
    }

    //-----------------------------------------------------------------------------
    // Event: 3004, LevelError
    //-----------------------------------------------------------------------------
    public unsafe void LogError(int errorCode, ReadOnlySpan<char> message, int lineNumber, string sourceFilePath, string memberName)
    {
        // The buffers are declared outside the fixed statements so they are still in scope for the
        // pool returns after the write.
        byte[] sourceFilePathBuffer, memberNameBuffer;

        // Payload order is message, member name, error code, source file path, then line number,
        // which differs from the parameter order. The line number is cast to uint, so -1 would be
        // written as 4294967295.
        fixed (ushort* messagePtr = &message.GetNotNullWStringPinnableReferenceAndLength(out uint messageLength))
        fixed (byte* sourceFilePathPtr = &sourceFilePath.GetNotNullAnsiStringPinnableReferenceAndLength(out uint sourceFilePathLength, out sourceFilePathBuffer))
        fixed (byte* memberNamePtr = &memberName.GetNotNullAnsiStringPinnableReferenceAndLength(out uint memberNameLength, out memberNameBuffer))
        _provider.WriteEvent(3004, LogChannel, EventLevel.Error, EventOpcode.Info, LogTask, LogKeywords, messageLength, messagePtr, memberNameLength, memberNamePtr, errorCode, sourceFilePathLength, sourceFilePathPtr, (uint)lineNumber, null, null);

        // The helper buffers are returned only after WriteEvent has finished, once no pinned
        // pointer from the fixed statements is still in use.
        ArrayPool<byte>.Shared.Return(sourceFilePathBuffer);
        ArrayPool<byte>.Shared.Return(memberNameBuffer);
    }

    //-----------------------------------------------------------------------------
    // Event: 3003, LevelWarning
    //-----------------------------------------------------------------------------
    public unsafe void LogWarning(ReadOnlySpan<char> message, int lineNumber, string sourceFilePath, string memberName)
    {
        byte[] sourceFilePathBuffer, memberNameBuffer;

        // Passes 0 as the error code so the warning keeps the same payload layout as the error
        // event.
        fixed (ushort* messagePtr = &message.GetNotNullWStringPinnableReferenceAndLength(out uint messageLength))
        fixed (byte* sourceFilePathPtr = &sourceFilePath.GetNotNullAnsiStringPinnableReferenceAndLength(out uint sourceFilePathLength, out sourceFilePathBuffer))
        fixed (byte* memberNamePtr = &memberName.GetNotNullAnsiStringPinnableReferenceAndLength(out uint memberNameLength, out memberNameBuffer))
        _provider.WriteEvent(3003, LogChannel, EventLevel.Warning, EventOpcode.Info, LogTask, LogKeywords, messageLength, messagePtr, memberNameLength, memberNamePtr, 0, sourceFilePathLength, sourceFilePathPtr, (uint)lineNumber, null, null);

        ArrayPool<byte>.Shared.Return(sourceFilePathBuffer);
        ArrayPool<byte>.Shared.Return(memberNameBuffer);
    }

    //-----------------------------------------------------------------------------
    // Event: 3002, LevelInfo
    //-----------------------------------------------------------------------------
    public unsafe void LogInformation(ReadOnlySpan<char> message, int lineNumber, string sourceFilePath, string memberName)
    {
        byte[] sourceFilePathBuffer, memberNameBuffer;

        // Same layout as the other events, with 0 in the error code field.
        fixed (ushort* messagePtr = &message.GetNotNullWStringPinnableReferenceAndLength(out uint messageLength))
        fixed (byte* sourceFilePathPtr = &sourceFilePath.GetNotNullAnsiStringPinnableReferenceAndLength(out uint sourceFilePathLength, out sourceFilePathBuffer))
        fixed (byte* memberNamePtr = &memberName.GetNotNullAnsiStringPinnableReferenceAndLength(out uint memberNameLength, out memberNameBuffer))
        _provider.WriteEvent(3002, LogChannel, EventLevel.Informational, EventOpcode.Info, LogTask, LogKeywords, messageLength, messagePtr, memberNameLength, memberNamePtr, 0, sourceFilePathLength, sourceFilePathPtr, (uint)lineNumber, null, null);

        ArrayPool<byte>.Shared.Return(sourceFilePathBuffer);
        ArrayPool<byte>.Shared.Return(memberNameBuffer);
    }

    //-----------------------------------------------------------------------------
    // Event: 3001, LevelVerbose
    //-----------------------------------------------------------------------------
    public unsafe void LogVerbose(ReadOnlySpan<char> message, int lineNumber, string sourceFilePath, string memberName)
    {
        byte[] sourceFilePathBuffer, memberNameBuffer;

        // Same layout again, with 0 in the error code field.
        fixed (ushort* messagePtr = &message.GetNotNullWStringPinnableReferenceAndLength(out uint messageLength))
        fixed (byte* sourceFilePathPtr = &sourceFilePath.GetNotNullAnsiStringPinnableReferenceAndLength(out uint sourceFilePathLength, out sourceFilePathBuffer))
        fixed (byte* memberNamePtr = &memberName.GetNotNullAnsiStringPinnableReferenceAndLength(out uint memberNameLength, out memberNameBuffer))
        _provider.WriteEvent(3001, LogChannel, EventLevel.Verbose, EventOpcode.Info, LogTask, LogKeywords, messageLength, messagePtr, memberNameLength, memberNamePtr, 0, sourceFilePathLength, sourceFilePathPtr, (uint)lineNumber, null, null);

        ArrayPool<byte>.Shared.Return(sourceFilePathBuffer);
        ArrayPool<byte>.Shared.Return(memberNameBuffer);
    }
}
