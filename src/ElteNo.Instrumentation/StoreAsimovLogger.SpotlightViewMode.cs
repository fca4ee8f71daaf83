namespace ElteNo.Instrumentation
{
    using ElteNo.Interop.Microsoft;
    using Microsoft.Telemetry;

    public sealed partial class StoreAsimovLogger : System.IDisposable
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.SpotlightItemViewModeChangedV1 args)
        {
            using (var builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
            {
                if (builder.IsEnabledFor(MicrosoftStore))
                {
                    ulong PartA_PrivTags = PDT.ProductAndServiceUsage;
                    int ver = 1;
                    Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType type = ((Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType)(5));
                    int seq = args.SequenceNumber;
                    int pSeq = args.ParentSequenceNumber;
                    Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.ScrollType reason = args.Data.Reason;
                    Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.SpotlightItemViewMode mode = args.Data.ViewMode;
                    uint expIdLength;
                    uint userIdLength;
                    uint __TlgCV__Length;
                    fixed (ushort* expIdPinned = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                    fixed (ushort* userIdPinned = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                    fixed (ushort* __TlgCV__Pinned = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out __TlgCV__Length))
                    {
                        builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "LinkedEvent"u8);
                        builder.AppendUInt64KeyValuePair(&PartA_PrivTags, "PartA_PrivTags"u8);
                        builder.AppendInt32KeyValuePair(&ver, "ver"u8);
                        builder.AppendUInt16KeyValuePair((ushort*)(&type), "type"u8);
                        builder.AppendParametersGroup("PartAExt_app"u8, 2);
                        builder.AppendWStringKeyValuePair(expIdPinned, expIdLength, "expId"u8);
                        builder.AppendWStringKeyValuePair(userIdPinned, userIdLength, "userId"u8);
                        builder.AppendWStringKeyValuePair(__TlgCV__Pinned, __TlgCV__Length, "__TlgCV__"u8);
                        builder.AppendInt32KeyValuePair(&seq, "seq"u8);
                        builder.AppendInt32KeyValuePair(&pSeq, "pSeq"u8);
                        using (var extensionData = global::ElteNo.Instrumentation.StoreAsimovLogger.TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata))
                        {
                            builder.AppendParametersGroup("data"u8, 2);
                            builder.AppendUInt8KeyValuePair((byte*)(&reason), "reason"u8);
                            builder.AppendUInt8KeyValuePair((byte*)(&mode), "mode"u8);
                            builder.EventWriteTransfer(MicrosoftStore);
                        }
                    }
                }
            }
        }
    }
}
