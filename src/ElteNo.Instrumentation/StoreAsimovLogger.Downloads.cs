#pragma warning disable CS0162 // Unreachable code detected
// This class acts as a wrapper for Logging events to ASIMOV Store ETW

namespace ElteNo.Instrumentation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Tracing;
    using System.Runtime.CompilerServices;
    using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
    using ElteNo.Interop.Microsoft;
    using Microsoft.Telemetry;
    using Microsoft.Telemetry.InteropServices;

    public sealed partial class StoreAsimovLogger : IDisposable
    {
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.DownloadFailedV2 args)
        {
            var EventDataBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!EventDataBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 2;
                LinkedEventType eventType = LinkedEventType.DownloadFailed;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                int errorHResult = args.Data.Error.HResult;
                CompletionType result = args.Data.Result;
                uint expIdLength;
                uint userIdLength;
                uint correlationVectorLength;
                uint errorTypeLength;
                uint errorMessageLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* errorType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Error.Type, out errorTypeLength))
                fixed (ushort* errorMessage = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Error.Message, out errorMessageLength))
                {
                    EventDataBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    EventDataBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    EventDataBuilder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    EventDataBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    EventDataBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    using var extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref EventDataBuilder.GetPinnableReference(), args.Metadata);
                    EventDataBuilder.AppendParametersGroup("data"u8, 2);
                    EventDataBuilder.AppendParametersGroup("err"u8, 3);
                    EventDataBuilder.AppendWStringKeyValuePair(errorType, errorTypeLength, "type"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&errorHResult, "hr"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(errorMessage, errorMessageLength, "msg"u8);
                    EventDataBuilder.AppendUInt8KeyValuePair((byte*)&result, "result"u8);
                    EventDataBuilder.EventWriteTransfer(MicrosoftStore, default, default);
                }
            }
            finally
            {
                EventDataBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.DownloadPausedV1 args)
        {
            var EventDataBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!EventDataBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.DownloadPaused;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                uint expIdLength;
                uint userIdLength;
                uint correlationVectorLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    EventDataBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    EventDataBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    EventDataBuilder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    EventDataBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    EventDataBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    using var extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref EventDataBuilder.GetPinnableReference(), args.Metadata);
                    EventDataBuilder.AppendParametersGroup("data"u8, 0);
                    EventDataBuilder.EventWriteTransfer(MicrosoftStore, default, default);
                }
            }
            finally
            {
                EventDataBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.DownloadResumedV1 args)
        {
            var EventDataBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!EventDataBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.DownloadResumed;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                uint expIdLength;
                uint userIdLength;
                uint correlationVectorLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    EventDataBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    EventDataBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    EventDataBuilder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    EventDataBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    EventDataBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    using var extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref EventDataBuilder.GetPinnableReference(), args.Metadata);
                    EventDataBuilder.AppendParametersGroup("data"u8, 0);
                    EventDataBuilder.EventWriteTransfer(MicrosoftStore, default, default);
                }
            }
            finally
            {
                EventDataBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.DownloadStartedV1 args)
        {
            var EventDataBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!EventDataBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.DownloadStarted;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                uint expIdLength;
                uint userIdLength;
                uint correlationVectorLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    EventDataBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    EventDataBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    EventDataBuilder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    EventDataBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    EventDataBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    using var extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref EventDataBuilder.GetPinnableReference(), args.Metadata);
                    EventDataBuilder.AppendParametersGroup("data"u8, 0);
                    EventDataBuilder.EventWriteTransfer(MicrosoftStore, default, default);
                }
            }
            finally
            {
                EventDataBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.FilterSelectedV1 args)
        {
            var EventDataBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!EventDataBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.FilterSelected;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                bool isDefault = args.Data.IsDefault;
                var selectionsBuilder = PackedStructArrayBuilder.Create();
                try
                {
                    foreach (FilterSelection selection in args.Data.FilterSelections)
                    {
                        selectionsBuilder.AppendWString(StringMarshal.GetNotNullWStringSpan(selection.FilterId));
                        selectionsBuilder.AppendWString(StringMarshal.GetNotNullWStringSpan(selection.FilterName));
                        selectionsBuilder.AppendWString(StringMarshal.GetNotNullWStringSpan(selection.SelectionId));
                        selectionsBuilder.AppendWString(StringMarshal.GetNotNullWStringSpan(selection.SelectionName));
                    }

                    uint expIdLength;
                    uint userIdLength;
                    uint correlationVectorLength;
                    uint selectionsLength;
                    fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                    fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                    fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                    fixed (byte* selectionsBuffer = &selectionsBuilder.DangerousWriteElementCountAndGetBuffer(args.Data.FilterSelections.Length, out selectionsLength).GetPinnableReference())
                    {
                        EventDataBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                        EventDataBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                        EventDataBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                        EventDataBuilder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                        EventDataBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                        EventDataBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                        EventDataBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                        EventDataBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                        EventDataBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                        EventDataBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                        using var extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref EventDataBuilder.GetPinnableReference(), args.Metadata);
                        EventDataBuilder.AppendParametersGroup("data"u8, 2);
                        EventDataBuilder.AppendPackedStructArray("selections"u8, 4);
                        EventDataBuilder.AppendWStringPackedStructFieldInfo("filterId"u8);
                        EventDataBuilder.AppendWStringPackedStructFieldInfo("filterName"u8);
                        EventDataBuilder.AppendWStringPackedStructFieldInfo("selectionId"u8);
                        EventDataBuilder.AppendWStringPackedStructFieldInfo("selectionName"u8);
                        EventDataBuilder.AppendPackedStructBuffer(selectionsBuffer, selectionsLength);
                        EventDataBuilder.AppendBoolKeyValuePair(&isDefault, "default"u8);
                        EventDataBuilder.EventWriteTransfer(MicrosoftStore, default, default);
                    }
                }
                finally
                {
                    selectionsBuilder.Dispose();
                }
            }
            finally
            {
                EventDataBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.InstallCompletedV1 args)
        {
            var EventDataBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!EventDataBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.InstallCompleted;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                CompletionType result = args.Data.Result;
                uint expIdLength;
                uint userIdLength;
                uint correlationVectorLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    EventDataBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    EventDataBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    EventDataBuilder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    EventDataBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    EventDataBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    EventDataBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    EventDataBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    using var extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref EventDataBuilder.GetPinnableReference(), args.Metadata);
                    EventDataBuilder.AppendParametersGroup("data"u8, 1);
                    EventDataBuilder.AppendUInt8KeyValuePair((byte*)&result, "result"u8);
                    EventDataBuilder.EventWriteTransfer(MicrosoftStore, default, default);
                }
            }
            finally
            {
                EventDataBuilder.Dispose();
            }
        }
    }
}
#pragma warning restore CS0162 // Unreachable code detected
