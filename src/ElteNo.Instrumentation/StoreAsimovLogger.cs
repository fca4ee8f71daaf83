namespace ElteNo.Instrumentation
{
    [Microsoft.Telemetry.GeneratedTelemetryEventsAttribute(SourceAssemblyName = "Microsoft.Marketplace.Storefront.Telemetry.Contracts")]
    public sealed partial class StoreAsimovLogger : System.IDisposable
    {
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        private readonly Microsoft.Telemetry.TraceEventEtwProvider MicrosoftWindowsStore;
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        private readonly Microsoft.Telemetry.TraceEventEtwProvider MicrosoftStore;
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        private readonly Microsoft.Telemetry.TraceEventEtwProvider MicrosoftWindowsAppLifeCycle;
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        private readonly Microsoft.Telemetry.TraceEventEtwProvider MicrosoftWindowsStorePartner;

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        void System.IDisposable.Dispose()
        {
            MicrosoftWindowsStore.Dispose();
            MicrosoftStore.Dispose();
            MicrosoftWindowsAppLifeCycle.Dispose();
            MicrosoftWindowsStorePartner.Dispose();
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Contracts.Events.Metrics.ReactBuynowPerformanceMetrics args)
        {
            var builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }
                ulong privacyTags = ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                int readyEventTime = (int)System.Math.Min(args.ReadyEventTime.TotalMilliseconds, int.MaxValue);
                int webViewNavigationCompletedTime = (int)System.Math.Min(args.WebViewNavigationCompletedTime.TotalMilliseconds, int.MaxValue);
                int httpResponseCode = args.HttpResponseCode;
                uint correlationVectorLength;
                fixed (ushort* correlationVector = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "ReactBuynowPerformanceMetrics"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendInt32KeyValuePair(&readyEventTime, "readyEventTime"u8);
                    builder.AppendInt32KeyValuePair(&webViewNavigationCompletedTime, "webViewNavigationCompletedTime"u8);
                    builder.AppendInt32KeyValuePair(&httpResponseCode, "httpResponseCode"u8);
                    builder.EventWriteTransfer(MicrosoftWindowsStore, default(System.Guid?), default(System.Guid?));
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.ContentUpdate args)
        {
            var builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.CRITICAL_DATA);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }
                ulong privacyTags = ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                int viewportHeight = args.ContentInfo.ViewportHeight;
                int viewportWidth = args.ContentInfo.ViewportWidth;
                int verticalScrollOffset = args.ContentInfo.VerticalScrollOffset;
                int horizontalScrollOffset = args.ContentInfo.HorizontalScrollOffset;
                int pageHeight = args.ContentInfo.PageHeight;
                int behavior = args.ContentInfo.Behavior;
                bool msaLessEligible = args.IsMsaLessEligible;
                bool xboxOnlyProduct = args.IsXboxOnlyProduct;
                bool buyBoxUpdate = args.IsBuyBoxUpdate;
                uint correlationVectorLength, correlationVectorRootLength, expIdLength, userIdLength;
                uint impressionGuidLength, uriLength, pageNameLength, pageTagsLength, marketLength, regionLength, actionTypeLength;
                uint contentLength, versionLength, contentVersionLength, muidLength, flightNameLength, assignmentContextLength, productLength;
                uint sfaPerfMetricsLength, sfaPerfMarkersLength;
                fixed (ushort* correlationVector = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* correlationVectorRoot = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out correlationVectorRootLength))
                fixed (ushort* expId = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* impressionGuid = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.ImpressionGuid, out impressionGuidLength))
                fixed (ushort* uri = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.Uri, out uriLength))
                fixed (ushort* pageName = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.PageName, out pageNameLength))
                fixed (ushort* pageTags = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.PageTags, out pageTagsLength))
                fixed (ushort* market = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.Market, out marketLength))
                fixed (ushort* region = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.Region, out regionLength))
                fixed (ushort* actionType = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.ActionType, out actionTypeLength))
                fixed (ushort* content = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.Content, out contentLength))
                fixed (ushort* version = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.Version, out versionLength))
                fixed (ushort* contentVersion = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ContentInfo.ContentVersion, out contentVersionLength))
                fixed (ushort* muid = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out muidLength))
                fixed (ushort* flightName = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out flightNameLength))
                fixed (ushort* assignmentContext = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out assignmentContextLength))
                fixed (ushort* product = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Product, out productLength))
                fixed (ushort* sfaPerfMetrics = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.SfaPerformanceMetrics, out sfaPerfMetricsLength))
                fixed (ushort* sfaPerfMarkers = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.SfaPerformanceMarkers, out sfaPerfMarkersLength))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "ContentUpdate"u8);
                    builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                    builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    builder.AppendWStringKeyValuePair(correlationVectorRoot, correlationVectorRootLength, "correlationVectorRoot"u8);
                    builder.AppendParametersGroup("PartAExt_app"u8, 2);
                    builder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    builder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    builder.AppendParametersGroup("PartB_ContentUpdate"u8, 16);
                    builder.AppendWStringKeyValuePair(impressionGuid, impressionGuidLength, "impressionGuid"u8);
                    builder.AppendWStringKeyValuePair(uri, uriLength, "uri"u8);
                    builder.AppendWStringKeyValuePair(pageName, pageNameLength, "pageName"u8);
                    builder.AppendWStringKeyValuePair(pageTags, pageTagsLength, "pageTags"u8);
                    builder.AppendWStringKeyValuePair(market, marketLength, "market"u8);
                    builder.AppendWStringKeyValuePair(region, regionLength, "region"u8);
                    builder.AppendWStringKeyValuePair(actionType, actionTypeLength, "actionType"u8);
                    builder.AppendInt32KeyValuePair(&viewportHeight, "vpHeight"u8);
                    builder.AppendInt32KeyValuePair(&viewportWidth, "vpWidth"u8);
                    builder.AppendInt32KeyValuePair(&verticalScrollOffset, "vScrollOffset"u8);
                    builder.AppendInt32KeyValuePair(&horizontalScrollOffset, "hScrollOffset"u8);
                    builder.AppendWStringKeyValuePair(content, contentLength, "content"u8);
                    builder.AppendWStringKeyValuePair(version, versionLength, "ver"u8);
                    builder.AppendWStringKeyValuePair(contentVersion, contentVersionLength, "contentVer"u8);
                    builder.AppendInt32KeyValuePair(&pageHeight, "pageHeight"u8);
                    builder.AppendInt32KeyValuePair(&behavior, "behavior"u8);
                    builder.AppendWStringKeyValuePair(muid, muidLength, "muid"u8);
                    builder.AppendWStringKeyValuePair(flightName, flightNameLength, "flightName"u8);
                    builder.AppendWStringKeyValuePair(assignmentContext, assignmentContextLength, "assignmentContext"u8);
                    builder.AppendWStringKeyValuePair(product, productLength, "product"u8);
                    builder.AppendBoolKeyValuePair(&msaLessEligible, "msaLessEligible"u8);
                    builder.AppendBoolKeyValuePair(&xboxOnlyProduct, "xboxOnlyProduct"u8);
                    builder.AppendBoolKeyValuePair(&buyBoxUpdate, "buyBoxUpdate"u8);
                    builder.AppendWStringKeyValuePair(sfaPerfMetrics, sfaPerfMetricsLength, "sfaPerfMetrics"u8);
                    builder.AppendWStringKeyValuePair(sfaPerfMarkers, sfaPerfMarkersLength, "sfaPerfMarkers"u8);
                    builder.EventWriteTransfer(MicrosoftStore, default(System.Guid?), default(System.Guid?));
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.ReportHandledException args)
        {
            var builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }
                ulong privacyTags = ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                int exceptionId = args.ExceptionId;
                int hResult = args.HResult;
                int lineNumber = args.LineNumber;
                var innerExceptionsBuilder = Microsoft.Telemetry.PackedStructArrayBuilder.Create();
                try
                {
                    foreach (Microsoft.Marketplace.Storefront.Telemetry.Events.InnerExceptionInfo innerException in args.InnerExceptions)
                    {
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.ExceptionType));
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.ExceptionMessage));
                        innerExceptionsBuilder.AppendInt32(innerException.HResult);
                        innerExceptionsBuilder.AppendInt32(innerException.ParentId);
                    }
                    uint correlationVectorLength, messageLength, exceptionTypeLength, exceptionMessageLength, memberNameLength, filePathLength, innerExceptionsLength;
                    fixed (ushort* correlationVector = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                    fixed (ushort* message = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Message, out messageLength))
                    fixed (ushort* exceptionType = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ExceptionType, out exceptionTypeLength))
                    fixed (ushort* exceptionMessage = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ExceptionMessage, out exceptionMessageLength))
                    fixed (ushort* memberName = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.MemberName, out memberNameLength))
                    fixed (ushort* filePath = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FilePath, out filePathLength))
                    fixed (byte* innerExceptions = &innerExceptionsBuilder.DangerousWriteElementCountAndGetBuffer(args.InnerExceptions.Length, out innerExceptionsLength).GetPinnableReference())
                    {
                        builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "ReportHandledException"u8);
                        builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                        builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                        builder.AppendInt32KeyValuePair(&exceptionId, "exceptionId"u8);
                        builder.AppendWStringKeyValuePair(message, messageLength, "logMessage"u8);
                        builder.AppendWStringKeyValuePair(exceptionType, exceptionTypeLength, "exceptionType"u8);
                        builder.AppendWStringKeyValuePair(exceptionMessage, exceptionMessageLength, "exceptionMessage"u8);
                        builder.AppendInt32KeyValuePair(&hResult, "HRESULT"u8);
                        builder.AppendPackedStructArray("innerExceptions"u8, 4);
                        builder.AppendWStringPackedStructFieldInfo("exceptionType"u8);
                        builder.AppendWStringPackedStructFieldInfo("exceptionMessage"u8);
                        builder.AppendInt32PackedStructFieldInfo("HRESULT"u8);
                        builder.AppendInt32PackedStructFieldInfo("parentId"u8);
                        builder.AppendPackedStructBuffer(innerExceptions, innerExceptionsLength);
                        builder.AppendInt32KeyValuePair(&lineNumber, "lineNumber"u8);
                        builder.AppendWStringKeyValuePair(memberName, memberNameLength, "memberName"u8);
                        builder.AppendWStringKeyValuePair(filePath, filePathLength, "filepath"u8);
                        builder.EventWriteTransfer(MicrosoftWindowsStore, default(System.Guid?), default(System.Guid?));
                    }
                }
                finally
                {
                    innerExceptionsBuilder.Dispose();
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.ReportUnhandledException args)
        {
            var builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }
                ulong privacyTags = ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                int hResult = args.HResult;
                var innerExceptionsBuilder = Microsoft.Telemetry.PackedStructArrayBuilder.Create();
                try
                {
                    foreach (Microsoft.Marketplace.Storefront.Telemetry.Events.ExtendedInnerExceptionInfo innerException in args.InnerExceptions)
                    {
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.ExceptionType));
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.ExceptionMessage));
                        innerExceptionsBuilder.AppendInt32(innerException.HResult);
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.StackTrace));
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.Source));
                        innerExceptionsBuilder.AppendInt32(innerException.ParentId);
                    }
                    uint correlationVectorLength, exceptionTypeLength, exceptionMessageLength, stackTraceLength, sourceLength, innerExceptionsLength;
                    fixed (ushort* correlationVector = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                    fixed (ushort* exceptionType = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ExceptionType, out exceptionTypeLength))
                    fixed (ushort* exceptionMessage = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ExceptionMessage, out exceptionMessageLength))
                    fixed (ushort* stackTrace = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.StackTrace, out stackTraceLength))
                    fixed (ushort* source = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Source, out sourceLength))
                    fixed (byte* innerExceptions = &innerExceptionsBuilder.DangerousWriteElementCountAndGetBuffer(args.InnerExceptions.Length, out innerExceptionsLength).GetPinnableReference())
                    {
                        builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "ReportUnhandledException"u8);
                        builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                        builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                        builder.AppendWStringKeyValuePair(exceptionType, exceptionTypeLength, "exceptionType"u8);
                        builder.AppendWStringKeyValuePair(exceptionMessage, exceptionMessageLength, "exceptionMessage"u8);
                        builder.AppendInt32KeyValuePair(&hResult, "HRESULT"u8);
                        builder.AppendWStringKeyValuePair(stackTrace, stackTraceLength, "stackTrace"u8);
                        builder.AppendWStringKeyValuePair(source, sourceLength, "source"u8);
                        builder.AppendPackedStructArray("innerExceptions"u8, 6);
                        builder.AppendWStringPackedStructFieldInfo("exceptionType"u8);
                        builder.AppendWStringPackedStructFieldInfo("exceptionMessage"u8);
                        builder.AppendInt32PackedStructFieldInfo("HRESULT"u8);
                        builder.AppendWStringPackedStructFieldInfo("stackTrace"u8);
                        builder.AppendWStringPackedStructFieldInfo("source"u8);
                        builder.AppendInt32PackedStructFieldInfo("parentId"u8);
                        builder.AppendPackedStructBuffer(innerExceptions, innerExceptionsLength);
                        builder.EventWriteTransfer(MicrosoftWindowsStore, default(System.Guid?), default(System.Guid?));
                    }
                }
                finally
                {
                    innerExceptionsBuilder.Dispose();
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.ReportUnobservedTaskException args)
        {
            var builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }
                ulong privacyTags = ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                int hResult = args.HResult;
                var innerExceptionsBuilder = Microsoft.Telemetry.PackedStructArrayBuilder.Create();
                try
                {
                    foreach (Microsoft.Marketplace.Storefront.Telemetry.Events.InnerExceptionInfo innerException in args.InnerExceptions)
                    {
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.ExceptionType));
                        innerExceptionsBuilder.AppendWString(Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(innerException.ExceptionMessage));
                        innerExceptionsBuilder.AppendInt32(innerException.HResult);
                        innerExceptionsBuilder.AppendInt32(innerException.ParentId);
                    }
                    uint correlationVectorLength, exceptionTypeLength, exceptionMessageLength, innerExceptionsLength;
                    fixed (ushort* correlationVector = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                    fixed (ushort* exceptionType = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ExceptionType, out exceptionTypeLength))
                    fixed (ushort* exceptionMessage = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ExceptionMessage, out exceptionMessageLength))
                    fixed (byte* innerExceptions = &innerExceptionsBuilder.DangerousWriteElementCountAndGetBuffer(args.InnerExceptions.Length, out innerExceptionsLength).GetPinnableReference())
                    {
                        builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "ReportUnobservedTaskException"u8);
                        builder.AppendUInt64KeyValuePair(&privacyTags, "PartA_PrivTags"u8);
                        builder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                        builder.AppendWStringKeyValuePair(exceptionType, exceptionTypeLength, "exceptionType"u8);
                        builder.AppendWStringKeyValuePair(exceptionMessage, exceptionMessageLength, "exceptionMessage"u8);
                        builder.AppendInt32KeyValuePair(&hResult, "HRESULT"u8);
                        builder.AppendPackedStructArray("innerExceptions"u8, 4);
                        builder.AppendWStringPackedStructFieldInfo("exceptionType"u8);
                        builder.AppendWStringPackedStructFieldInfo("exceptionMessage"u8);
                        builder.AppendInt32PackedStructFieldInfo("HRESULT"u8);
                        builder.AppendInt32PackedStructFieldInfo("parentId"u8);
                        builder.AppendPackedStructBuffer(innerExceptions, innerExceptionsLength);
                        builder.EventWriteTransfer(MicrosoftWindowsStore, default(System.Guid?), default(System.Guid?));
                    }
                }
                finally
                {
                    innerExceptionsBuilder.Dispose();
                }
            }
            finally
            {
                builder.Dispose();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.ModernAppLaunchUIResponsive args)
        {
            var builder = Microsoft.Telemetry.TraceEventBuilder.Create(3, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Informational, System.Diagnostics.Tracing.EventOpcode.Stop, System.Diagnostics.Tracing.EventTask.None, (System.Diagnostics.Tracing.EventKeywords)ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY);
            try
            {
                if (!builder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }
                uint metadata3 = args.Metadata3;
                uint metadata4 = args.Metadata4;
                uint aumIdLength, psmKeyLength, packageFullNameLength, metadata1Length, metadata2Length;
                fixed (ushort* aumId = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AumId, out aumIdLength))
                fixed (ushort* psmKey = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PsmKey, out psmKeyLength))
                fixed (ushort* packageFullName = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFullName, out packageFullNameLength))
                fixed (ushort* metadata1 = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out metadata1Length))
                fixed (ushort* metadata2 = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out metadata2Length))
                {
                    builder.AppendEventTagAndName(System.Diagnostics.Tracing.EventTags.None, "ModernAppLaunch_UIResponsive"u8);
                    builder.AppendWStringKeyValuePair(aumId, aumIdLength, "AumId"u8);
                    builder.AppendWStringKeyValuePair(psmKey, psmKeyLength, "PsmKey"u8);
                    builder.AppendWStringKeyValuePair(packageFullName, packageFullNameLength, "PackageFullName"u8);
                    builder.AppendWStringKeyValuePair(metadata1, metadata1Length, "wstrMetadata1"u8);
                    builder.AppendWStringKeyValuePair(metadata2, metadata2Length, "wstrMetadata2"u8);
                    builder.AppendUInt32KeyValuePair(&metadata3, "dwordMetadata3"u8);
                    builder.AppendUInt32KeyValuePair(&metadata4, "dwordMetadata4"u8);
                    builder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(System.Guid?), default(System.Guid?));
                }
            }
            finally
            {
                builder.Dispose();
            }
        }
    }
}
