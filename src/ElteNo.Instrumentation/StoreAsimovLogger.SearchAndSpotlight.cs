using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using ElteNo.Interop.Microsoft;
using Microsoft.Telemetry.InteropServices;
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace ElteNo.Instrumentation
{
    public sealed partial class StoreAsimovLogger : IDisposable
    {
        #region GENERATED METHODS

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.PurchaseStartedV3 args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (false == builder.IsEnabledFor(MicrosoftStore))
                    return;

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 3;
                LinkedEventType eventType = LinkedEventType.CommerceMonetizationPurchaseStarted;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                PurchaseType purchaseType = args.Data.Type;
                double price = args.Data.Price;
                uint expIdLength, userIdLength, correlationVectorLength, skuIdLength, availabilityIdLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* skuId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.SkuId, out skuIdLength))
                fixed (ushort* availabilityId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.AvailabilityId, out availabilityIdLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "LinkedEvent"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendInt32KeyValuePair(&version, "ver"u8);
                    builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    builder.AppendParametersGroup("PartAExt_app"u8, 2);
                    builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    builder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        builder.AppendParametersGroup("data"u8, /*total fields*/ 4);
                        builder.AppendUInt8KeyValuePair((byte*)&purchaseType, "type"u8);
                        builder.AppendWStringKeyValuePair(skuId, skuIdLength, "skuId"u8);
                        builder.AppendWStringKeyValuePair(availabilityId, availabilityIdLength, "availabilityId"u8);
                        builder.AppendDoubleKeyValuePair(&price, "price"u8);

                        builder.EventWriteTransfer(MicrosoftStore, null, null);
                    }
                    finally
                    {
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.SearchQueryChangedV1 args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (false == builder.IsEnabledFor(MicrosoftStore))
                    return;

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.SearchQueryChanged;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                uint expIdLength, userIdLength, correlationVectorLength, queryLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* query = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Query, out queryLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "LinkedEvent"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendInt32KeyValuePair(&version, "ver"u8);
                    builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    builder.AppendParametersGroup("PartAExt_app"u8, 2);
                    builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    builder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        builder.AppendParametersGroup("data"u8, /*total fields*/ 1);
                        builder.AppendWStringKeyValuePair(query, queryLength, "Query"u8);

                        builder.EventWriteTransfer(MicrosoftStore, null, null);
                    }
                    finally
                    {
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.SearchQuerySubmittedV1 args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (false == builder.IsEnabledFor(MicrosoftStore))
                    return;

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.SearchQuerySubmitted;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                uint expIdLength, userIdLength, correlationVectorLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "LinkedEvent"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendInt32KeyValuePair(&version, "ver"u8);
                    builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    builder.AppendParametersGroup("PartAExt_app"u8, 2);
                    builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    builder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        builder.AppendParametersGroup("data"u8, /*total fields*/ 0);

                        builder.EventWriteTransfer(MicrosoftStore, null, null);
                    }
                    finally
                    {
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.SearchSuggestionShownV1 args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (false == builder.IsEnabledFor(MicrosoftStore))
                    return;

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.SearchSuggestionShown;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                LinkedEventData.ContentShownBase shownContent = args.Data;
                int slotNumber = shownContent.SlotNumber;
                uint expIdLength, userIdLength, correlationVectorLength, contentIdLength, contentTypeLength, contentNameLength, contentSourceLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentId, out contentIdLength))
                fixed (ushort* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentType, out contentTypeLength))
                fixed (ushort* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentName, out contentNameLength))
                fixed (ushort* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentSource, out contentSourceLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "LinkedEvent"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendInt32KeyValuePair(&version, "ver"u8);
                    builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    builder.AppendParametersGroup("PartAExt_app"u8, 2);
                    builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    builder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        builder.AppendParametersGroup("data"u8, /*total fields*/ 5);
                        builder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                        builder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                        builder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                        builder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                        builder.AppendInt32KeyValuePair(&slotNumber, "slot"u8);

                        builder.EventWriteTransfer(MicrosoftStore, null, null);
                    }
                    finally
                    {
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.SpotlightItemShownV2 args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (false == builder.IsEnabledFor(MicrosoftStore))
                    return;

                ulong privacyTags = PDT.ProductAndServiceUsage;
                int version = 2;
                LinkedEventType eventType = LinkedEventType.SpotlightItemShown;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                LinkedEventData.ContentShownBase shownContent = args.Data;
                int slotNumber = shownContent.SlotNumber;
                SpotlightItemViewMode viewMode = args.Data.ViewMode;
                uint expIdLength, userIdLength, correlationVectorLength, contentIdLength, contentTypeLength, contentNameLength, contentSourceLength, eventsUriLength, impressionsUriLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentId, out contentIdLength))
                fixed (ushort* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentType, out contentTypeLength))
                fixed (ushort* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentName, out contentNameLength))
                fixed (ushort* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(shownContent.ContentSource, out contentSourceLength))
                fixed (ushort* eventsUri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.IrisDetails.EventsUri, out eventsUriLength))
                fixed (ushort* impressionsUri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.IrisDetails.ImpressionsUri, out impressionsUriLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "LinkedEvent"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendInt32KeyValuePair(&version, "ver"u8);
                    builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                    builder.AppendParametersGroup("PartAExt_app"u8, 2);
                    builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    builder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        builder.AppendParametersGroup("data"u8, /*total fields*/ 7);
                        builder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                        builder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                        builder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                        builder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                        builder.AppendInt32KeyValuePair(&slotNumber, "slot"u8);
                        builder.AppendUInt8KeyValuePair((byte*)&viewMode, "mode"u8);
                        builder.AppendParametersGroup("iris"u8, /*total fields*/ 2);
                        builder.AppendWStringKeyValuePair(eventsUri, eventsUriLength, "uri"u8);
                        builder.AppendWStringKeyValuePair(impressionsUri, impressionsUriLength, "impression"u8);

                        builder.EventWriteTransfer(MicrosoftStore, null, null);
                    }
                    finally
                    {
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        #endregion
    }
}
