namespace ElteNo.Instrumentation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Tracing;
    using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
    using ElteNo.Interop.Microsoft;
    using Microsoft.Telemetry;
    using Microsoft.Telemetry.InteropServices;

    public sealed partial class StoreAsimovLogger : IDisposable
    {
        private const ulong ProductAndServiceUsagePrivacyTag = PDT.ProductAndServiceUsage;

        private const EventKeywords CriticalDataKeyword = (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA;

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode]
        [ExcludeFromCodeCoverage]
        public unsafe void Write(LinkedEvent.BackgroundTaskSucceededV1 args)
        {
            TraceEventBuilder builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, CriticalDataKeyword);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = ProductAndServiceUsagePrivacyTag;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.BackgroundTaskSucceeded;
                int sequence = args.SequenceNumber;
                int parentSequence = args.ParentSequenceNumber;
                uint expIdLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                {
                    uint userIdLength;
                    fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                    {
                        uint correlationVectorLength;
                        fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                        {
                            builder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                            builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                            builder.AppendInt32KeyValuePair(&version, "ver"u8);
                            builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                            builder.AppendParametersGroup("PartAExt_app"u8, 2);
                            builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                            builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                            builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                            builder.AppendInt32KeyValuePair(&sequence, "seq"u8);
                            builder.AppendInt32KeyValuePair(&parentSequence, "pSeq"u8);
                            ExtensionDataBuilder extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                            try
                            {
                                builder.AppendParametersGroup("data"u8, 0);
                                builder.EventWriteTransfer(MicrosoftStore, default(Guid?), default(Guid?));
                            }
                            finally
                            {
                                extensionData.Dispose();
                            }
                        }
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
        public unsafe void Write(LinkedEvent.ButtonClickedV1 args)
        {
            TraceEventBuilder builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, CriticalDataKeyword);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = ProductAndServiceUsagePrivacyTag;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.ButtonClicked;
                int sequence = args.SequenceNumber;
                int parentSequence = args.ParentSequenceNumber;
                uint expIdLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                {
                    uint userIdLength;
                    fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                    {
                        uint correlationVectorLength;
                        fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                        {
                            builder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                            builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                            builder.AppendInt32KeyValuePair(&version, "ver"u8);
                            builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                            builder.AppendParametersGroup("PartAExt_app"u8, 2);
                            builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                            builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                            builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                            builder.AppendInt32KeyValuePair(&sequence, "seq"u8);
                            builder.AppendInt32KeyValuePair(&parentSequence, "pSeq"u8);
                            ExtensionDataBuilder extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                            try
                            {
                                builder.AppendParametersGroup("data"u8, 0);
                                builder.EventWriteTransfer(MicrosoftStore, default(Guid?), default(Guid?));
                            }
                            finally
                            {
                                extensionData.Dispose();
                            }
                        }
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
        public unsafe void Write(LinkedEvent.ButtonShownV2 args)
        {
            TraceEventBuilder builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, CriticalDataKeyword);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = ProductAndServiceUsagePrivacyTag;
                int version = 2;
                LinkedEventType eventType = LinkedEventType.ButtonShown;
                int sequence = args.SequenceNumber;
                int parentSequence = args.ParentSequenceNumber;
                int slot = args.Data.SlotNumber;
                ButtonType buttonType = args.Data.ButtonType;
                uint expIdLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                {
                    uint userIdLength;
                    fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                    {
                        uint correlationVectorLength;
                        fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                        {
                            uint contentIdLength;
                            fixed (ushort* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentId, out contentIdLength))
                            {
                                uint contentTypeLength;
                                fixed (ushort* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentType, out contentTypeLength))
                                {
                                    uint contentNameLength;
                                    fixed (ushort* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentName, out contentNameLength))
                                    {
                                        uint contentSourceLength;
                                        fixed (ushort* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentSource, out contentSourceLength))
                                        {
                                            builder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                                            builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                                            builder.AppendInt32KeyValuePair(&version, "ver"u8);
                                            builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                                            builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                            builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                                            builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                                            builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                                            builder.AppendInt32KeyValuePair(&sequence, "seq"u8);
                                            builder.AppendInt32KeyValuePair(&parentSequence, "pSeq"u8);
                                            ExtensionDataBuilder extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                                            try
                                            {
                                                builder.AppendParametersGroup("data"u8, 6);
                                                builder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                                                builder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                                                builder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                                                builder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                                                builder.AppendInt32KeyValuePair(&slot, "slot"u8);
                                                builder.AppendUInt8KeyValuePair((byte*)&buttonType, "type"u8);
                                                builder.EventWriteTransfer(MicrosoftStore, default(Guid?), default(Guid?));
                                            }
                                            finally
                                            {
                                                extensionData.Dispose();
                                            }
                                        }
                                    }
                                }
                            }
                        }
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
        public unsafe void Write(LinkedEvent.ClientLaunchedV1 args)
        {
            TraceEventBuilder builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, CriticalDataKeyword);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong privacyTags = ProductAndServiceUsagePrivacyTag;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.ClientLaunched;
                int sequence = args.SequenceNumber;
                int parentSequence = args.ParentSequenceNumber;
                uint expIdLength;
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                {
                    uint userIdLength;
                    fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                    {
                        uint correlationVectorLength;
                        fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                        {
                            uint campaignIdLength;
                            fixed (ushort* campaignId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.CampaignId, out campaignIdLength))
                            {
                                uint optionalCampaignIdLength;
                                fixed (ushort* optionalCampaignId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.OptionalCampaignId, out optionalCampaignIdLength))
                                {
                                    uint sourceUriLength;
                                    fixed (ushort* sourceUri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.SourceUri, out sourceUriLength))
                                    {
                                        uint localeLength;
                                        fixed (ushort* locale = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Locale, out localeLength))
                                        {
                                            uint regionLength;
                                            fixed (ushort* region = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Region, out regionLength))
                                            {
                                                uint microsoftUserIdLength;
                                                fixed (ushort* microsoftUserId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.MicrosoftUserId, out microsoftUserIdLength))
                                                {
                                                    uint flightNamesLength;
                                                    fixed (ushort* flightNames = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.FlightNames, out flightNamesLength))
                                                    {
                                                        uint assignmentContextLength;
                                                        fixed (ushort* assignmentContext = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.AssignmentContext, out assignmentContextLength))
                                                        {
                                                            uint treatmentGuidLength;
                                                            fixed (ushort* treatmentGuid = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.TreatmentAssignmentServiceGuid, out treatmentGuidLength))
                                                            {
                                                                builder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                                                                builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                                                                builder.AppendInt32KeyValuePair(&version, "ver"u8);
                                                                builder.AppendUInt16KeyValuePair((ushort*)&eventType, "type"u8);
                                                                builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                                                                builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                                                                builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                                                                builder.AppendInt32KeyValuePair(&sequence, "seq"u8);
                                                                builder.AppendInt32KeyValuePair(&parentSequence, "pSeq"u8);
                                                                ExtensionDataBuilder extensionData = StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                                                                try
                                                                {
                                                                    builder.AppendParametersGroup("data"u8, 9);
                                                                    builder.AppendWStringKeyValuePair(campaignId, campaignIdLength, "cid"u8);
                                                                    builder.AppendWStringKeyValuePair(optionalCampaignId, optionalCampaignIdLength, "ocid"u8);
                                                                    builder.AppendWStringKeyValuePair(sourceUri, sourceUriLength, "src"u8);
                                                                    builder.AppendWStringKeyValuePair(locale, localeLength, "locale"u8);
                                                                    builder.AppendWStringKeyValuePair(region, regionLength, "region"u8);
                                                                    builder.AppendWStringKeyValuePair(microsoftUserId, microsoftUserIdLength, "muid"u8);
                                                                    builder.AppendWStringKeyValuePair(flightNames, flightNamesLength, "flights"u8);
                                                                    builder.AppendWStringKeyValuePair(assignmentContext, assignmentContextLength, "assignmentContext"u8);
                                                                    builder.AppendWStringKeyValuePair(treatmentGuid, treatmentGuidLength, "tasGuid"u8);
                                                                    builder.EventWriteTransfer(MicrosoftStore, default(Guid?), default(Guid?));
                                                                }
                                                                finally
                                                                {
                                                                    extensionData.Dispose();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                builder.Dispose();
            }
        }
    }
}
