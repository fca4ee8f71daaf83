#pragma warning disable CA1052 // Static holder types should be Static or NotInheritable
namespace ElteNo.Instrumentation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Tracing;
    using Microsoft.Marketplace.Storefront.Telemetry.Events;

    using ElteNo.Interop.Microsoft;
    using Microsoft.Telemetry;
    using Microsoft.Telemetry.InteropServices;
    using System.Runtime.CompilerServices;

    public sealed partial class StoreAsimovLogger : IDisposable
    {
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(PurchaseCheckout args)
        {
            using (TraceEventBuilder __builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
            {
                if (!__builder.IsEnabledFor(MicrosoftWindowsStore)) return;
                ulong privTags = PDT.ProductAndServiceUsage;
                bool msaLessEligible = args.IsMsaLessEligible;
                uint n0, n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12, n13, n14, n15, n16, n17;
                fixed (ushort* p0 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out n0))
                {
                    fixed (ushort* p1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out n1))
                    {
                        fixed (ushort* p2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out n2))
                        {
                            fixed (ushort* p3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out n3))
                            {
                                fixed (ushort* p4 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out n4))
                                {
                                    fixed (ushort* p5 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out n5))
                                    {
                                        fixed (ushort* p6 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out n6))
                                        {
                                            fixed (ushort* p7 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out n7))
                                            {
                                                fixed (ushort* p8 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out n8))
                                                {
                                                    fixed (ushort* p9 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out n9))
                                                    {
                                                        fixed (ushort* p10 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.OrderId, out n10))
                                                        {
                                                            fixed (ushort* p11 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.State), out n11))
                                                            {
                                                                fixed (ushort* p12 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ErrorCode, out n12))
                                                                {
                                                                    fixed (ushort* p13 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out n13))
                                                                    {
                                                                        fixed (ushort* p14 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out n14))
                                                                        {
                                                                            fixed (ushort* p15 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out n15))
                                                                            {
                                                                                fixed (ushort* p16 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.Scenario), out n16))
                                                                                {
                                                                                    fixed (ushort* p17 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out n17))
                                                                                    {
                                                                                        __builder.AppendEventTagAndName(EventTags.None, "PurchaseCheckout"u8);
                                                                                        __builder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p0, n0, "__TlgCV__"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p1, n1, "correlationVectorRoot"u8);
                                                                                        __builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                                        __builder.AppendWStringKeyValuePair(p2, n2, "expId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p3, n3, "userId"u8);
                                                                                        __builder.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
                                                                                        __builder.AppendWStringKeyValuePair(p4, n4, "productId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p5, n5, "skuId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p6, n6, "availabilityId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p7, n7, "xbox360MediaId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p8, n8, "ver"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p9, n9, "parentProductId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p10, n10, "orderId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p11, n11, "state"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p12, n12, "errorCode"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p13, n13, "muid"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p14, n14, "flightName"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p15, n15, "assignmentContext"u8);
                                                                                        __builder.AppendBoolKeyValuePair(&msaLessEligible, "msaLessEligible"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p16, n16, "scenario"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p17, n17, "callerApplicationId"u8);
                                                                                        __builder.EventWriteTransfer(MicrosoftWindowsStore);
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
                            }
                        }
                    }
                }
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(PurchaseInfo args)
        {
            using (TraceEventBuilder __builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
            {
                if (!__builder.IsEnabledFor(MicrosoftWindowsStore)) return;
                ulong privTags = PDT.ProductAndServiceUsage;
                uint n0, n1, n2, n3, n4, n5;
                fixed (ushort* p0 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out n0))
                {
                    fixed (ushort* p1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlowId, out n1))
                    {
                        fixed (ushort* p2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Severity, out n2))
                        {
                            fixed (ushort* p3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Name, out n3))
                            {
                                fixed (ushort* p4 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Message, out n4))
                                {
                                    fixed (ushort* p5 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.HResult, out n5))
                                    {
                                        __builder.AppendEventTagAndName(EventTags.None, "PurchaseInfo"u8);
                                        __builder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                                        __builder.AppendWStringKeyValuePair(p0, n0, "__TlgCV__"u8);
                                        __builder.AppendWStringKeyValuePair(p1, n1, "flowId"u8);
                                        __builder.AppendWStringKeyValuePair(p2, n2, "severity"u8);
                                        __builder.AppendWStringKeyValuePair(p3, n3, "name"u8);
                                        __builder.AppendWStringKeyValuePair(p4, n4, "message"u8);
                                        __builder.AppendWStringKeyValuePair(p5, n5, "hresult"u8);
                                        __builder.EventWriteTransfer(MicrosoftWindowsStore);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(PurchaseOrderFulfillment args)
        {
            using (TraceEventBuilder __builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
            {
                if (!__builder.IsEnabledFor(MicrosoftStore)) return;
                ulong privTags = PDT.ProductAndServiceUsage;
                bool msaLessEligible = args.IsMsaLessEligible;
                uint n0, n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12, n13, n14, n15, n16, n17, n18;
                fixed (ushort* p0 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out n0))
                {
                    fixed (ushort* p1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out n1))
                    {
                        fixed (ushort* p2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out n2))
                        {
                            fixed (ushort* p3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out n3))
                            {
                                fixed (ushort* p4 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out n4))
                                {
                                    fixed (ushort* p5 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out n5))
                                    {
                                        fixed (ushort* p6 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out n6))
                                        {
                                            fixed (ushort* p7 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out n7))
                                            {
                                                fixed (ushort* p8 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out n8))
                                                {
                                                    fixed (ushort* p9 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out n9))
                                                    {
                                                        fixed (ushort* p10 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.OrderId, out n10))
                                                        {
                                                            fixed (ushort* p11 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.State), out n11))
                                                            {
                                                                fixed (ushort* p12 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ErrorCode, out n12))
                                                                {
                                                                    fixed (ushort* p13 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Context, out n13))
                                                                    {
                                                                        fixed (ushort* p14 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out n14))
                                                                        {
                                                                            fixed (ushort* p15 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out n15))
                                                                            {
                                                                                fixed (ushort* p16 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out n16))
                                                                                {
                                                                                    fixed (ushort* p17 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.Scenario), out n17))
                                                                                    {
                                                                                        fixed (ushort* p18 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out n18))
                                                                                        {
                                                                                            __builder.AppendEventTagAndName((EventTags)MICROSOFT_EVENTTAG.CRITICAL_PERSISTENCE, "PurchaseOrderFulfillment"u8);
                                                                                            __builder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p0, n0, "__TlgCV__"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p1, n1, "correlationVectorRoot"u8);
                                                                                            __builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                                            __builder.AppendWStringKeyValuePair(p2, n2, "expId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p3, n3, "userId"u8);
                                                                                            __builder.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
                                                                                            __builder.AppendWStringKeyValuePair(p4, n4, "productId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p5, n5, "skuId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p6, n6, "availabilityId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p7, n7, "xbox360MediaId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p8, n8, "ver"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p9, n9, "parentProductId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p10, n10, "orderId"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p11, n11, "state"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p12, n12, "errorCode"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p13, n13, "context"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p14, n14, "muid"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p15, n15, "flightName"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p16, n16, "assignmentContext"u8);
                                                                                            __builder.AppendBoolKeyValuePair(&msaLessEligible, "msaLessEligible"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p17, n17, "scenario"u8);
                                                                                            __builder.AppendWStringKeyValuePair(p18, n18, "callerApplicationId"u8);
                                                                                            __builder.EventWriteTransfer(MicrosoftStore);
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
                                }
                            }
                        }
                    }
                }
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(PurchaseOrderGeneration args)
        {
            using (TraceEventBuilder __builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
            {
                if (!__builder.IsEnabledFor(MicrosoftWindowsStore)) return;
                ulong privTags = PDT.ProductAndServiceUsage;
                bool msaLessEligible = args.IsMsaLessEligible;
                uint n0, n1, n2, n3, n4, n5, n6, n7, n8, n9, n10, n11, n12, n13, n14, n15, n16, n17;
                fixed (ushort* p0 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out n0))
                {
                    fixed (ushort* p1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out n1))
                    {
                        fixed (ushort* p2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out n2))
                        {
                            fixed (ushort* p3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out n3))
                            {
                                fixed (ushort* p4 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out n4))
                                {
                                    fixed (ushort* p5 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out n5))
                                    {
                                        fixed (ushort* p6 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out n6))
                                        {
                                            fixed (ushort* p7 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out n7))
                                            {
                                                fixed (ushort* p8 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out n8))
                                                {
                                                    fixed (ushort* p9 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out n9))
                                                    {
                                                        fixed (ushort* p10 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.OrderId, out n10))
                                                        {
                                                            fixed (ushort* p11 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.State), out n11))
                                                            {
                                                                fixed (ushort* p12 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ErrorCode, out n12))
                                                                {
                                                                    fixed (ushort* p13 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out n13))
                                                                    {
                                                                        fixed (ushort* p14 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out n14))
                                                                        {
                                                                            fixed (ushort* p15 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out n15))
                                                                            {
                                                                                fixed (ushort* p16 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.Scenario), out n16))
                                                                                {
                                                                                    fixed (ushort* p17 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out n17))
                                                                                    {
                                                                                        __builder.AppendEventTagAndName((EventTags)(MICROSOFT_EVENTTAG.CRITICAL_PERSISTENCE | MICROSOFT_EVENTTAG.REALTIME_LATENCY), "PurchaseOrderGeneration"u8);
                                                                                        __builder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p0, n0, "__TlgCV__"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p1, n1, "correlationVectorRoot"u8);
                                                                                        __builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                                        __builder.AppendWStringKeyValuePair(p2, n2, "expId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p3, n3, "userId"u8);
                                                                                        __builder.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
                                                                                        __builder.AppendWStringKeyValuePair(p4, n4, "productId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p5, n5, "skuId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p6, n6, "availabilityId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p7, n7, "xbox360MediaId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p8, n8, "ver"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p9, n9, "parentProductId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p10, n10, "orderId"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p11, n11, "state"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p12, n12, "errorCode"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p13, n13, "muid"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p14, n14, "flightName"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p15, n15, "assignmentContext"u8);
                                                                                        __builder.AppendBoolKeyValuePair(&msaLessEligible, "msaLessEligible"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p16, n16, "scenario"u8);
                                                                                        __builder.AppendWStringKeyValuePair(p17, n17, "callerApplicationId"u8);
                                                                                        __builder.EventWriteTransfer(MicrosoftWindowsStore);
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
                            }
                        }
                    }
                }
            }
        }

        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0"), DebuggerNonUserCode, ExcludeFromCodeCoverage]
        public unsafe void Write(PurchaseProgress args)
        {
            using (TraceEventBuilder __builder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
            {
                if (!__builder.IsEnabledFor(MicrosoftWindowsStore)) return;
                ulong privTags = PDT.ProductAndServiceUsage;
                uint n0, n1, n2;
                fixed (ushort* p0 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out n0))
                {
                    fixed (ushort* p1 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlowId, out n1))
                    {
                        fixed (ushort* p2 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.StepName, out n2))
                        {
                            __builder.AppendEventTagAndName(EventTags.None, "PurchaseProgress"u8);
                            __builder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                            __builder.AppendWStringKeyValuePair(p0, n0, "__TlgCV__"u8);
                            __builder.AppendWStringKeyValuePair(p1, n1, "flowId"u8);
                            __builder.AppendWStringKeyValuePair(p2, n2, "stepName"u8);
                            __builder.EventWriteTransfer(MicrosoftWindowsStore);
                        }
                    }
                }
            }
        }
    }
}
