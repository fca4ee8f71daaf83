namespace ElteNo.Instrumentation
{
    using Microsoft.Marketplace.Storefront.Telemetry;
    using ElteNo.Interop.Microsoft;
    using Microsoft.Telemetry;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Tracing;
    using System.Runtime.CompilerServices;
    using Microsoft.Telemetry.InteropServices;
    using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
    public sealed partial class StoreAsimovLogger : IDisposable {
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.ProductCardShownV3 args)
        {
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try {
                if (eventBuilder.IsEnabledFor(this.MicrosoftStore) == false) {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                Int32 version = 3;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType type = ((global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType) (7));
                Int32 seq = args.SequenceNumber;
                Int32 pSeq = args.ParentSequenceNumber;
                Int32 slot = args.Data.SlotNumber;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.ScrollType reason = args.Data.Reason;
                fixed (System.UInt16* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out uint length12)) {
                    fixed (System.UInt16* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out uint length13)) {
                        fixed (System.UInt16* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint length14)) {
                            fixed (System.UInt16* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentId, out uint length15)) {
                                fixed (System.UInt16* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentType, out uint length16)) {
                                    fixed (System.UInt16* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentName, out uint length17)) {
                                        fixed (System.UInt16* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentSource, out uint length18)) {
                                            fixed (System.UInt16* type1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ProductCardType, out uint length19)) {
                                                fixed (System.UInt16* name = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ProductName, out uint length20)) {
                                                    fixed (System.UInt16* pId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ProductId, out uint length21)) {
                                                        fixed (System.UInt16* devExpId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.DeveloperExperimentId, out uint length22)) {
                                                            eventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                                                            eventBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                                                            eventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                                                            eventBuilder.AppendUInt16KeyValuePair((System.UInt16*)&type, "type"u8);
                                                            eventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                            eventBuilder.AppendWStringKeyValuePair(expId, length12, "expId"u8);
                                                            eventBuilder.AppendWStringKeyValuePair(userId, length13, "userId"u8);
                                                            eventBuilder.AppendWStringKeyValuePair(correlationVector, length14, "__TlgCV__"u8);
                                                            eventBuilder.AppendInt32KeyValuePair(&seq, "seq"u8);
                                                            eventBuilder.AppendInt32KeyValuePair(&pSeq, "pSeq"u8);
                                                            using (var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref eventBuilder.GetPinnableReference(), args.Metadata)) {
                                                                eventBuilder.AppendParametersGroup("data"u8, 10);
                                                                eventBuilder.AppendWStringKeyValuePair(contentId, length15, "contentId"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(contentType, length16, "contentType"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(contentName, length17, "contentName"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(contentSource, length18, "contentSource"u8);
                                                                eventBuilder.AppendInt32KeyValuePair(&slot, "slot"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(type1, length19, "type"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(name, length20, "name"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(pId, length21, "pId"u8);
                                                                eventBuilder.AppendUInt8KeyValuePair((byte*)&reason, "reason"u8);
                                                                eventBuilder.AppendWStringKeyValuePair(devExpId, length22, "devExpId"u8);
                                                                eventBuilder.EventWriteTransfer(this.MicrosoftStore);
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
            finally {
                eventBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.ProtocolActivatedV1 args)
        {
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try {
                if (eventBuilder.IsEnabledFor(this.MicrosoftStore) == false) {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                Int32 version = 1;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType type2 = ((global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType) (27));
                Int32 seq1 = args.SequenceNumber;
                Int32 pSeq1 = args.ParentSequenceNumber;
                fixed (System.UInt16* expId1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out uint length23)) {
                    fixed (System.UInt16* userId1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out uint length24)) {
                        fixed (System.UInt16* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint length25)) {
                            fixed (System.UInt16* uri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ActivationUri, out uint length26)) {
                                eventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                                eventBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                                eventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                                eventBuilder.AppendUInt16KeyValuePair((System.UInt16*)&type2, "type"u8);
                                eventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                                eventBuilder.AppendWStringKeyValuePair(expId1, length23, "expId"u8);
                                eventBuilder.AppendWStringKeyValuePair(userId1, length24, "userId"u8);
                                eventBuilder.AppendWStringKeyValuePair(correlationVector, length25, "__TlgCV__"u8);
                                eventBuilder.AppendInt32KeyValuePair(&seq1, "seq"u8);
                                eventBuilder.AppendInt32KeyValuePair(&pSeq1, "pSeq"u8);
                                using (var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref eventBuilder.GetPinnableReference(), args.Metadata)) {
                                    eventBuilder.AppendParametersGroup("data"u8, 1);
                                    eventBuilder.AppendWStringKeyValuePair(uri, length26, "uri"u8);
                                    eventBuilder.EventWriteTransfer(this.MicrosoftStore);
                                }
                            }
                        }
                    }
                }
            }
            finally {
                eventBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.PurchaseCompletedV2 args)
        {
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try {
                if (eventBuilder.IsEnabledFor(this.MicrosoftStore) == false) {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                Int32 version = 2;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType type3 = ((global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType) (20));
                Int32 seq2 = args.SequenceNumber;
                Int32 pSeq2 = args.ParentSequenceNumber;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.CompletionType result = args.Data.Result;
                fixed (System.UInt16* expId2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out uint length27)) {
                    fixed (System.UInt16* userId2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out uint length28)) {
                        fixed (System.UInt16* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint length29)) {
                            fixed (System.UInt16* orderId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.OrderId, out uint length30)) {
                                eventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                                eventBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                                eventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                                eventBuilder.AppendUInt16KeyValuePair((System.UInt16*)&type3, "type"u8);
                                eventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                                eventBuilder.AppendWStringKeyValuePair(expId2, length27, "expId"u8);
                                eventBuilder.AppendWStringKeyValuePair(userId2, length28, "userId"u8);
                                eventBuilder.AppendWStringKeyValuePair(correlationVector, length29, "__TlgCV__"u8);
                                eventBuilder.AppendInt32KeyValuePair(&seq2, "seq"u8);
                                eventBuilder.AppendInt32KeyValuePair(&pSeq2, "pSeq"u8);
                                using (var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref eventBuilder.GetPinnableReference(), args.Metadata)) {
                                    eventBuilder.AppendParametersGroup("data"u8, 2);
                                    eventBuilder.AppendUInt8KeyValuePair((byte*)&result, "result"u8);
                                    eventBuilder.AppendWStringKeyValuePair(orderId, length30, "orderId"u8);
                                    eventBuilder.EventWriteTransfer(this.MicrosoftStore);
                                }
                            }
                        }
                    }
                }
            }
            finally {
                eventBuilder.Dispose();
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.PurchaseFailedV3 args)
        {
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
            try {
                if (eventBuilder.IsEnabledFor(this.MicrosoftStore) == false) {
                    return;
                }

                ulong privacyTags = PDT.ProductAndServiceUsage;
                Int32 version = 3;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType type4 = ((global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType) (21));
                Int32 seq3 = args.SequenceNumber;
                Int32 pSeq3 = args.ParentSequenceNumber;
                int hr = args.Data.Error.HResult;
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.CompletionType result1 = args.Data.Result;
                fixed (System.UInt16* expId3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out uint length31)) {
                    fixed (System.UInt16* userId3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out uint length32)) {
                        fixed (System.UInt16* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint length33)) {
                            fixed (System.UInt16* type5 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Error.Type, out uint length34)) {
                                fixed (System.UInt16* msg = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Error.Message, out uint length35)) {
                                    fixed (System.UInt16* orderId1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.OrderId, out uint length36)) {
                                        eventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                                        eventBuilder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                                        eventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                                        eventBuilder.AppendUInt16KeyValuePair((System.UInt16*)&type4, "type"u8);
                                        eventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                                        eventBuilder.AppendWStringKeyValuePair(expId3, length31, "expId"u8);
                                        eventBuilder.AppendWStringKeyValuePair(userId3, length32, "userId"u8);
                                        eventBuilder.AppendWStringKeyValuePair(correlationVector, length33, "__TlgCV__"u8);
                                        eventBuilder.AppendInt32KeyValuePair(&seq3, "seq"u8);
                                        eventBuilder.AppendInt32KeyValuePair(&pSeq3, "pSeq"u8);
                                        using (var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref eventBuilder.GetPinnableReference(), args.Metadata)) {
                                            eventBuilder.AppendParametersGroup("data"u8, 3);
                                            eventBuilder.AppendParametersGroup("err"u8, 3);
                                            eventBuilder.AppendWStringKeyValuePair(type5, length34, "type"u8);
                                            eventBuilder.AppendInt32KeyValuePair(&hr, "hr"u8);
                                            eventBuilder.AppendWStringKeyValuePair(msg, length35, "msg"u8);
                                            eventBuilder.AppendUInt8KeyValuePair((byte*)&result1, "result"u8);
                                            eventBuilder.AppendWStringKeyValuePair(orderId1, length36, "orderId"u8);
                                            eventBuilder.EventWriteTransfer(this.MicrosoftStore);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally {
                eventBuilder.Dispose();
            }
        }
    }
}
