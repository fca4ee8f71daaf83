/*
 * Turns four kinds of argument objects into self-describing trace events, with one Write overload
 * per argument type. Each overload runs the same sequence: it creates an event builder with a
 * channel, level, opcode and keyword, and returns early if the target provider is not listening.
 * It then copies scalar values into locals, pins every string, and appends the event name, a
 * privacy tag, the correlation vector and the payload fields in a fixed order before writing the
 * event. The builder is disposed in a finally block on every path. The first three overloads write
 * to MicrosoftWindowsStore and the last writes to MicrosoftStore; the first two use the MEASURES
 * keyword and the last two use CriticalDataKeyword.
 */
namespace ElteNo.Instrumentation
{
    using System;
    using System.Diagnostics.Tracing;
    using Microsoft.Marketplace.Storefront.Telemetry.Events;
    using ElteNo.Interop.Microsoft;
    using Microsoft.Telemetry;
    using Microsoft.Telemetry.InteropServices;

    public sealed partial class StoreAsimovLogger : IDisposable
    {
        /// <summary>
        /// Emits a StoreAdsSponsorMetrics event carrying two durations and three integer results,
        /// all flattened to Int32 fields at the top level of the event.
        /// </summary>
        public unsafe void Write(StoreAdsSponsorMetrics args)
        {
            // The builder is created before the try so that the finally block can always dispose
            // it. It is created even when no listener is enabled, because the enabled check is a
            // method on the builder itself.
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.MEASURES);
            try
            {
                // The enabled check must name the same provider that EventWriteTransfer uses
                // below; otherwise one provider would gate an event written to another. Returning
                // here skips all payload work, and the finally block still disposes the builder.
                if (!eventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }

                // Held in a local because the append call takes a pointer, and an address can only
                // be taken of a local, not of a constant or property. All four overloads send the
                // same tag value.
                ulong PartA_PrivTags_ulong = PDT.ProductAndServiceUsage;

                // TotalMilliseconds is a double, so values above int.MaxValue are clamped before
                // the cast. The cast drops any fraction: 1.9 ms becomes 1, and a 30-day latency
                // (2,592,000,000 ms) becomes 2,147,483,647. Only the upper bound is clamped, so a
                // negative duration is not raised to zero.
                var latency = (int)Math.Min(args.Latency.TotalMilliseconds, int.MaxValue);
                var timeoutThreshold = (int)Math.Min(args.TimeoutThreshold.TotalMilliseconds, int.MaxValue);
                // Each property is copied into a local because the & operator used by the Int32
                // appends cannot be applied to a property.
                var resultCode = args.ResultCode;
                var statusCode = args.StatusCode;
                var itemCount = args.ItemsCount;

                uint correlationVectorLength;
                // fixed pins the string so the raw pointer stays valid while the builder holds it.
                // The length written to the out variable is passed alongside the pointer, so the
                // append does not need to scan for a terminator.
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    // The event name is appended first, then the privacy tag and the correlation
                    // vector, and then the payload. The quoted UTF-8 keys are the field names that
                    // consumers see, so renaming one changes the emitted schema.
                    eventBuilder.AppendEventTagAndName(EventTags.None, "StoreAdsSponsorMetrics"u8);
                    eventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags_ulong, "PartA_PrivTags"u8);
                    eventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    eventBuilder.AppendInt32KeyValuePair(&latency, "latencyInMs"u8);
                    eventBuilder.AppendInt32KeyValuePair(&timeoutThreshold, "timeoutThresholdInMs"u8);
                    eventBuilder.AppendInt32KeyValuePair(&resultCode, "resultCode"u8);
                    eventBuilder.AppendInt32KeyValuePair(&statusCode, "statusCode"u8);
                    eventBuilder.AppendInt32KeyValuePair(&itemCount, "itemCount"u8);
                    // The write happens inside the fixed block because the builder still refers to
                    // the pinned correlation vector. Moving the write after the block would let
                    // that string move before it is read.
                    eventBuilder.EventWriteTransfer(MicrosoftWindowsStore, null, null);
                }
            }
            finally
            {
                // Runs on the early return and also if any append throws, so the builder never
                // outlives the call.
                eventBuilder.Dispose();
            }
        }

        /// <summary>
        /// Emits a WindowCloseRequestMetrics event that carries only the name, the privacy tag and
        /// the correlation vector, with no payload fields.
        /// </summary>
        public unsafe void Write(WindowCloseRequestMetrics args)
        {
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.MEASURES);
            try
            {
                if (!eventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }

                ulong PartA_PrivTags_ulong = PDT.ProductAndServiceUsage;

                uint correlationVectorLength;
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                {
                    eventBuilder.AppendEventTagAndName(EventTags.None, "WindowCloseRequestMetrics"u8);
                    eventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags_ulong, "PartA_PrivTags"u8);
                    eventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    eventBuilder.EventWriteTransfer(MicrosoftWindowsStore, null, null);
                }
            }
            finally
            {
                eventBuilder.Dispose();
            }
        }

        /// <summary>
        /// Emits an OutgoingServiceRequest event. Most values are read from args.RequestInfo; retry
        /// count, content latency, cache flag, flight ids and optional data are read from args
        /// directly.
        /// </summary>
        public unsafe void Write(OutgoingServiceRequest args)
        {
            // Uses CriticalDataKeyword rather than the MEASURES keyword used by the two overloads
            // above, so a listener filtering by keyword receives this event under a different bit.
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, CriticalDataKeyword);
            try
            {
                if (!eventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }

                ulong PartA_PrivTags_ulong = PDT.ProductAndServiceUsage;

                // Same clamp as the sponsor metrics: fractions are dropped and anything at or
                // above int.MaxValue milliseconds is capped there.
                var requestLatencyMilliseconds = (int)Math.Min(args.RequestInfo.RequestLatency.TotalMilliseconds, int.MaxValue);
                var requestServiceErrorCode = args.RequestInfo.ServiceErrorCode;
                var requestHttpMethod = args.RequestInfo.RequestMethod;
                var requestIsSucceeded = args.RequestInfo.IsSucceeded;
                var requestResponseSizeBytes = args.RequestInfo.ResponseSizeInBytes;
                var retryCount = args.RetryCount;
                // ContentLatency is a separate duration taken from args, not from RequestInfo, and
                // is clamped the same way.
                var contentLatencyMilliseconds = (int)Math.Min(args.ContentLatency.TotalMilliseconds, int.MaxValue);
                var isCached = args.IsCached;

                // There is one length per pinned string below, filled by the matching out
                // argument. Adding a string field means adding a length here, a fixed clause and
                // an append.
                uint correlationVectorLength;
                uint operationNameLength;
                uint targetUriLength;
                uint protocolStatusCodeLength;
                uint responseContentTypeLength;
                uint protocolLength;
                uint dependencyNameLength;
                uint dependencyOperationNameLength;
                uint dependencyOperationVersionLength;
                uint dependencyTypeLength;
                uint flightIdsLength;
                uint optionalDataLength;

                // Twelve strings are pinned in stacked fixed statements, and all stay pinned until
                // the closing brace after EventWriteTransfer.
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* operationName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.OperationName, out operationNameLength))
                fixed (ushort* targetUri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.TargetUri, out targetUriLength))
                fixed (ushort* protocolStatusCode = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.ProtocolStatusCode, out protocolStatusCodeLength))
                fixed (ushort* responseContentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.ResponseContentType, out responseContentTypeLength))
                fixed (ushort* protocol = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.Protocol, out protocolLength))
                fixed (ushort* dependencyName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.DependencyName, out dependencyNameLength))
                fixed (ushort* dependencyOperationName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.DependencyOperationName, out dependencyOperationNameLength))
                fixed (ushort* dependencyOperationVersion = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.DependencyOperationVersion, out dependencyOperationVersionLength))
                fixed (ushort* dependencyType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.RequestInfo.DependencyType, out dependencyTypeLength))
                fixed (ushort* flightIds = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightIds, out flightIdsLength))
                fixed (ushort* optionalData = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.OptionalData, out optionalDataLength))
                {
                    eventBuilder.AppendEventTagAndName(EventTags.None, "OutgoingServiceRequest"u8);
                    eventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags_ulong, "PartA_PrivTags"u8);
                    eventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);

                    // The count of 14 matches the fields appended directly after it:
                    // operationName, latencyMs, targetUri, protocolStatusCode, serviceErrorCode,
                    // requestMethod, succeeded, responseSizeBytes, responseContentType, protocol,
                    // dependencyName, dependencyOperationName, dependencyOperationVersion and
                    // dependencyType. Adding or removing a field inside the group requires
                    // changing this number.
                    eventBuilder.AppendParametersGroup("PartB_OutgoingServiceRequest"u8, 14);
                    eventBuilder.AppendWStringKeyValuePair(operationName, operationNameLength, "operationName"u8);
                    eventBuilder.AppendInt32KeyValuePair(&requestLatencyMilliseconds, "latencyMs"u8);
                    eventBuilder.AppendWStringKeyValuePair(targetUri, targetUriLength, "targetUri"u8);
                    eventBuilder.AppendWStringKeyValuePair(protocolStatusCode, protocolStatusCodeLength, "protocolStatusCode"u8);
                    eventBuilder.AppendInt32KeyValuePair(&requestServiceErrorCode, "serviceErrorCode"u8);
                    // The request method is emitted as an Int32 value under the key requestMethod,
                    // not as a method name string.
                    eventBuilder.AppendInt32KeyValuePair(&requestHttpMethod, "requestMethod"u8);
                    eventBuilder.AppendBoolKeyValuePair(&requestIsSucceeded, "succeeded"u8);
                    // The response size is appended as a 64-bit unsigned value, unlike the Int32
                    // latencies.
                    eventBuilder.AppendUInt64KeyValuePair(&requestResponseSizeBytes, "responseSizeBytes"u8);
                    eventBuilder.AppendWStringKeyValuePair(responseContentType, responseContentTypeLength, "responseContentType"u8);
                    eventBuilder.AppendWStringKeyValuePair(protocol, protocolLength, "protocol"u8);
                    eventBuilder.AppendWStringKeyValuePair(dependencyName, dependencyNameLength, "dependencyName"u8);
                    eventBuilder.AppendWStringKeyValuePair(dependencyOperationName, dependencyOperationNameLength, "dependencyOperationName"u8);
                    eventBuilder.AppendWStringKeyValuePair(dependencyOperationVersion, dependencyOperationVersionLength, "dependencyOperationVersion"u8);
                    eventBuilder.AppendWStringKeyValuePair(dependencyType, dependencyTypeLength, "dependencyType"u8);
                    // retryCount and the four fields after it come after the 14 grouped fields, so
                    // they are not counted in PartB_OutgoingServiceRequest.
                    eventBuilder.AppendUInt32KeyValuePair(&retryCount, "retryCount"u8);
                    eventBuilder.AppendInt32KeyValuePair(&contentLatencyMilliseconds, "contentLatencyMilliseconds"u8);
                    eventBuilder.AppendBoolKeyValuePair(&isCached, "isCached"u8);
                    eventBuilder.AppendWStringKeyValuePair(flightIds, flightIdsLength, "flightIds"u8);
                    eventBuilder.AppendWStringKeyValuePair(optionalData, optionalDataLength, "optionalData"u8);
                    eventBuilder.EventWriteTransfer(MicrosoftWindowsStore, null, null);
                }
            }
            finally
            {
                eventBuilder.Dispose();
            }
        }

        /// <summary>
        /// Emits a PageAction event with an application extension group, a page action group and
        /// further top-level fields. Unlike the other overloads, it targets the MicrosoftStore
        /// provider.
        /// </summary>
        public unsafe void Write(PageAction args)
        {
            var eventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, CriticalDataKeyword);
            try
            {
                // Checks MicrosoftStore, which matches the provider passed to EventWriteTransfer
                // at the end of this method.
                if (!eventBuilder.IsEnabledFor(MicrosoftStore))
                {
                    return;
                }

                ulong PartA_PrivTags_ulong = PDT.ProductAndServiceUsage;

                // Behavior and ScreenState come from ActionInfo and are emitted as Int32. The two
                // booleans come from args itself.
                var behavior = args.ActionInfo.Behavior;
                var screenState = args.ActionInfo.ScreenState;
                var remediationRequired = args.IsRemediationRequired;
                var forcePasswordPrompt = args.IsPasswordPromptForced;

                uint correlationVectorLength;
                uint correlationVectorRootLength;
                uint expIdLength;
                uint userIdLength;
                uint impressionGuidLength;
                uint uriLength;
                uint destinationUriLength;
                uint pageNameLength;
                uint pageTypeLength;
                uint pageTagsLength;
                uint marketLength;
                uint regionLength;
                uint productLength;
                uint actionTypeLength;
                uint contentLength;
                uint versionLength;
                uint contentVersionLength;
                uint availabilityIdLength;
                uint xbox360ContentMediaIdLength;
                uint skuIdLength;
                uint skuTypeLength;
                uint priceLength;
                uint displayPriceLength;
                uint muidLength;
                uint flightNameLength;
                uint assignmentContextLength;
                uint affirmationProductIdLength;

                // Twenty-seven strings are pinned, one per length variable declared above, and
                // every pointer stays valid until the write completes.
                fixed (ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out correlationVectorLength))
                fixed (ushort* correlationVectorRoot = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out correlationVectorRootLength))
                fixed (ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out expIdLength))
                fixed (ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out userIdLength))
                fixed (ushort* impressionGuid = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.ImpressionGuid, out impressionGuidLength))
                fixed (ushort* uri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.Uri, out uriLength))
                fixed (ushort* destinationUri = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.DestinationUri, out destinationUriLength))
                fixed (ushort* pageName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.PageName, out pageNameLength))
                fixed (ushort* pageType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.PageType, out pageTypeLength))
                fixed (ushort* pageTags = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.PageTags, out pageTagsLength))
                fixed (ushort* market = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.Market, out marketLength))
                fixed (ushort* region = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.Region, out regionLength))
                fixed (ushort* product = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.Product, out productLength))
                fixed (ushort* actionType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.ActionType, out actionTypeLength))
                fixed (ushort* content = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.Content, out contentLength))
                fixed (ushort* version = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.Version, out versionLength))
                fixed (ushort* contentVersion = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ActionInfo.ContentVersion, out contentVersionLength))
                fixed (ushort* availabilityId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AvailabilityId, out availabilityIdLength))
                fixed (ushort* xbox360ContentMediaId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Xbox360ContentMediaId, out xbox360ContentMediaIdLength))
                fixed (ushort* skuId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.SkuId, out skuIdLength))
                fixed (ushort* skuType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.SkuType, out skuTypeLength))
                fixed (ushort* price = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Price, out priceLength))
                fixed (ushort* displayPrice = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.DisplayPrice, out displayPriceLength))
                fixed (ushort* muid = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out muidLength))
                fixed (ushort* flightName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out flightNameLength))
                fixed (ushort* assignmentContext = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out assignmentContextLength))
                fixed (ushort* affirmationProductId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AffirmationProductId, out affirmationProductIdLength))
                {
                    eventBuilder.AppendEventTagAndName(EventTags.None, "PageAction"u8);
                    eventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags_ulong, "PartA_PrivTags"u8);
                    eventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    // The correlation vector root is a plain top-level field appended before any
                    // group, next to the correlation vector.
                    eventBuilder.AppendWStringKeyValuePair(correlationVectorRoot, correlationVectorRootLength, "correlationVectorRoot"u8);

                    // The count of 2 covers exactly expId and userId, which are read from
                    // args.ApplicationInfo.
                    eventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    eventBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    eventBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);

                    // The count of 15 covers impressionGuid through screenState: 13 strings plus
                    // the two Int32 fields behavior and screenState. Fields from availabilityId
                    // onward fall outside this group.
                    eventBuilder.AppendParametersGroup("PartB_PageAction"u8, 15);
                    eventBuilder.AppendWStringKeyValuePair(impressionGuid, impressionGuidLength, "impressionGuid"u8);
                    eventBuilder.AppendWStringKeyValuePair(uri, uriLength, "uri"u8);
                    // Several keys differ from the property names: DestinationUri is sent as
                    // destUri, Version as ver, ContentVersion as contentVer, and SkuType keeps a
                    // capital S. Consumers match on these exact keys.
                    eventBuilder.AppendWStringKeyValuePair(destinationUri, destinationUriLength, "destUri"u8);
                    eventBuilder.AppendWStringKeyValuePair(pageName, pageNameLength, "pageName"u8);
                    eventBuilder.AppendWStringKeyValuePair(pageType, pageTypeLength, "pageType"u8);
                    eventBuilder.AppendWStringKeyValuePair(pageTags, pageTagsLength, "pageTags"u8);
                    eventBuilder.AppendWStringKeyValuePair(market, marketLength, "market"u8);
                    eventBuilder.AppendWStringKeyValuePair(region, regionLength, "region"u8);
                    eventBuilder.AppendWStringKeyValuePair(product, productLength, "product"u8);
                    eventBuilder.AppendWStringKeyValuePair(actionType, actionTypeLength, "actionType"u8);
                    eventBuilder.AppendWStringKeyValuePair(content, contentLength, "content"u8);
                    eventBuilder.AppendInt32KeyValuePair(&behavior, "behavior"u8);
                    eventBuilder.AppendWStringKeyValuePair(version, versionLength, "ver"u8);
                    eventBuilder.AppendWStringKeyValuePair(contentVersion, contentVersionLength, "contentVer"u8);
                    eventBuilder.AppendInt32KeyValuePair(&screenState, "screenState"u8);
                    // From here on the fields come from args directly rather than ActionInfo, and
                    // they are appended after both groups.
                    eventBuilder.AppendWStringKeyValuePair(availabilityId, availabilityIdLength, "availabilityId"u8);
                    eventBuilder.AppendWStringKeyValuePair(xbox360ContentMediaId, xbox360ContentMediaIdLength, "xbox360ContentMediaId"u8);
                    eventBuilder.AppendWStringKeyValuePair(skuId, skuIdLength, "skuId"u8);
                    eventBuilder.AppendWStringKeyValuePair(skuType, skuTypeLength, "SkuType"u8);
                    // Price and DisplayPrice are sent as strings exactly as supplied; no numeric
                    // conversion happens here.
                    eventBuilder.AppendWStringKeyValuePair(price, priceLength, "price"u8);
                    eventBuilder.AppendWStringKeyValuePair(displayPrice, displayPriceLength, "displayPrice"u8);
                    eventBuilder.AppendBoolKeyValuePair(&remediationRequired, "remediationRequired"u8);
                    eventBuilder.AppendWStringKeyValuePair(muid, muidLength, "muid"u8);
                    eventBuilder.AppendWStringKeyValuePair(flightName, flightNameLength, "flightName"u8);
                    eventBuilder.AppendWStringKeyValuePair(assignmentContext, assignmentContextLength, "assignmentContext"u8);
                    // The IsPasswordPromptForced property is emitted under the key
                    // forcePasswordPrompt.
                    eventBuilder.AppendBoolKeyValuePair(&forcePasswordPrompt, "forcePasswordPrompt"u8);
                    eventBuilder.AppendWStringKeyValuePair(affirmationProductId, affirmationProductIdLength, "affirmationProductId"u8);
                    // Written while all 27 strings remain pinned, to the same provider that was
                    // checked at the top of the method.
                    eventBuilder.EventWriteTransfer(MicrosoftStore, null, null);
                }
            }
            finally
            {
                // Disposes the builder whether the method wrote the event, returned early, or
                // threw.
                eventBuilder.Dispose();
            }
        }
    }
}
