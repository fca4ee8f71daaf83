/*
 * Turns typed event objects into self-describing trace events, with one Write overload per event
 * type on StoreAsimovLogger. Each overload follows the same path. It creates a TraceEventBuilder
 * with fixed metadata and returns early unless the target provider member is enabled. It then
 * copies scalar values into locals, pins string values, appends the event name and each named
 * field in a fixed order, writes the event, and disposes the builder in a finally block. Four
 * Store metric events go to MicrosoftWindowsStore with the MEASURES keyword and a leading
 * PartA_PrivTags field. Six lifecycle and responsiveness events go to MicrosoftWindowsAppLifeCycle
 * with the TELEMETRY keyword. The overloads read no instance state besides those two provider
 * members, so they can be called in any order.
 */
namespace ElteNo.Instrumentation
{
    // ----------------------- GENERATED FILE - DO NOT MODIFY! -----------------------
    public sealed partial class StoreAsimovLogger : global::System.IDisposable
    {
        #region Write(Events.AndroidCompatibilityMetrics)

        /// <summary>
        /// Writes one AndroidCompatibilityMetrics event to MicrosoftWindowsStore holding the
        /// privacy tag and three scalars: Condition, Result and ErrorCode. Every field is a value
        /// type copied into a local, so unlike the other Store overloads in this file the body
        /// needs no fixed block. The method uses pointers, which is why it is declared with the
        /// unsafe modifier.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.AndroidCompatibilityMetrics args)
        {
            // The metadata is fixed for this event type: ID 0, Operational channel, Verbose level,
            // Info opcode, no task, and the MEASURES keyword cast to EventKeywords. The builder is
            // created before the enabled check, so it exists on every call and must be released by
            // the finally below even when nothing is written.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)0),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Verbose),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Info),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES));

            // The try begins directly after creation, so the early return, an exception from an
            // argument property or a failing append all still reach Dispose.
            try
            {
                // The check is made on the builder, which carries the level and keyword given
                // above, against MicrosoftWindowsStore. When it returns false, no property of args
                // is read and no field is appended.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    // Returning inside the try still runs the finally, so the builder is disposed
                    // on the disabled path too.
                    return;
                }

                // The privacy tag goes into a ulong local because the append below takes its
                // address. It comes from PDT.ProductAndServiceUsage, the same value every Store
                // event in this file writes.
                ulong PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // Each property is read once into a local because C# cannot take the address of a
                // property, and the Append*KeyValuePair calls take pointers. These locals are on
                // the stack, so &condition, &result and &errorCode need no pinning.
                int condition = args.Condition;
                bool result = args.Result;
                int errorCode = args.ErrorCode;
                // The event name must be appended before any field. The second CreateReadOnlySpan
                // argument, 27 here, is the element count of the span over the helper's data. It
                // has to agree with MicrosoftWindowsStoreName_AndroidCompatibilityMetrics, or the
                // span will not cover that name exactly.
                traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.MicrosoftWindowsStoreName_AndroidCompatibilityMetrics.GetPinnableReference(), 27));
                // In every Store event here the privacy tag is the first field after the name.
                // PartA_PrivTagsName is always read with a count of 14.
                traceEventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PartA_PrivTagsName.GetPinnableReference(), 14));
                // Fields land in the payload in call order, so this event carries condition,
                // result and errorCode in exactly that sequence. Reordering these calls reorders
                // the written fields.
                traceEventBuilder.AppendInt32KeyValuePair(&condition, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.conditionName.GetPinnableReference(), 9));
                traceEventBuilder.AppendBoolKeyValuePair(&result, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.resultName.GetPinnableReference(), 6));
                // The helper errorCodeName, with count 9, is shared with the ErrorCode member
                // description inside the providers array of AuthTokenRequestMetrics.
                traceEventBuilder.AppendInt32KeyValuePair(&errorCode, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.errorCodeName.GetPinnableReference(), 9));
                // EventWriteTransfer sends the name and all appended fields to
                // MicrosoftWindowsStore, the same member the enabled check used. Both nullable
                // Guid arguments are passed without a value.
                traceEventBuilder.EventWriteTransfer(MicrosoftWindowsStore, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
            }
            finally
            {
                // Runs on every exit, including the early return, so the builder is released
                // exactly once per call whether or not an event was written.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.AuthTokenRequestMetrics)

        /// <summary>
        /// Writes one AuthTokenRequestMetrics event to MicrosoftWindowsStore. It is the only
        /// overload here that carries an array: each AuthTokenProvider in args.Providers becomes
        /// one six-value record in a packed struct array, which follows the scalar and string
        /// fields. Two builders are involved, the event builder and a PackedStructArrayBuilder for
        /// the records. Each is disposed in its own finally, the array builder first.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.AuthTokenRequestMetrics args)
        {
            // Uses the same metadata as the other Store events: ID 0, Operational, Verbose, Info,
            // no task, MEASURES keyword.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)0),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Verbose),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Info),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES));

            try
            {
                // A disabled provider returns before the array builder is created, so no
                // per-provider work is done and only the event builder needs disposing.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }

                // The privacy tag local exists so its address can be passed to
                // AppendUInt64KeyValuePair. It is appended first after the name, as in the other
                // Store events.
                ulong PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // HasWebAccount and ResponseErrorCode are the only top-level scalars, copied so
                // their addresses can be taken. The six top-level strings are pinned further down
                // instead.
                bool hasWebAccount = args.HasWebAccount;
                uint responseErrorCode = args.ResponseErrorCode;
                // Created only after the enabled check, this builder collects the element values
                // into a byte buffer that is later pinned and handed to the event builder in one
                // piece.
                global::Microsoft.Telemetry.PackedStructArrayBuilder providersArrayBuilder = global::Microsoft.Telemetry.PackedStructArrayBuilder.Create();
                // The inner try covers filling the records, pinning and the event write, so the
                // array builder is released whether any of those steps throws or the method
                // completes.
                try
                {
                    {
                        // args.Providers is read once as a span for the loop. An empty span runs
                        // no iterations, and the element count written later,
                        // args.Providers.Length, is then 0.
                        global::System.ReadOnlySpan<global::Microsoft.Marketplace.Storefront.Telemetry.Events.AuthTokenProvider> providersArray = args.Providers;
                        for (int i = 0; i < providersArray.Length; i++)
                        {
                            // ref readonly reads each AuthTokenProvider in place in the span
                            // instead of copying it into a local before its six members are read.
                            ref readonly global::Microsoft.Marketplace.Storefront.Telemetry.Events.AuthTokenProvider providersElement = ref providersArray[i];
                            // Each element appends exactly six values, always in this order: Id,
                            // Authority, DisplayPurpose, IsSystemProvider, ErrorMessage,
                            // ErrorCode. That count and order must match the six member
                            // descriptions appended after AppendPackedStructArray. For example,
                            // two providers put 12 values in the buffer, read back as two records
                            // of six.
                            providersArrayBuilder.AppendWString(global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(providersElement.Id));
                            providersArrayBuilder.AppendWString(global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(providersElement.Authority));
                            providersArrayBuilder.AppendWString(global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(providersElement.DisplayPurpose));
                            // IsSystemProvider is the only boolean member. AppendBool here pairs
                            // with AppendBoolPackedStructFieldInfo for isSystemProviderName in the
                            // descriptions.
                            providersArrayBuilder.AppendBool(providersElement.IsSystemProvider);
                            providersArrayBuilder.AppendWString(global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringSpan(providersElement.ErrorMessage));
                            // ErrorCode is appended as UInt32, pairing with
                            // AppendUInt32PackedStructFieldInfo for errorCodeName, the last
                            // description.
                            providersArrayBuilder.AppendUInt32(providersElement.ErrorCode);
                        }
                    }

                    // The six top-level strings are pinned in one chained fixed statement. Each
                    // yields a pointer and a uint length, the _3 out variable. The last entry in
                    // the chain writes args.Providers.Length as the element count into the array
                    // builder and pins its buffer, with the buffer size in providersArraySpan_3.
                    // The pointers are valid only inside the block, so every append that uses them
                    // and the final write stay within it.
                    fixed (ushort* correlationVector_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint correlationVector_3))
                    fixed (ushort* responseStatus_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ResponseStatus, out uint responseStatus_3))
                    fixed (ushort* promptType_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PromptType, out uint promptType_3))
                    fixed (ushort* webPromptType_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.WebPromptType, out uint webPromptType_3))
                    fixed (ushort* correlationId_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationId, out uint correlationId_3))
                    fixed (ushort* responseErrorMessage_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ResponseErrorMessage, out uint responseErrorMessage_3))
                    fixed (byte* providersArraySpan_1 = &providersArrayBuilder.DangerousWriteElementCountAndGetBuffer(args.Providers.Length, out uint providersArraySpan_3).GetPinnableReference())
                    {
                        // The event name comes first, with 23 as the element count of
                        // MicrosoftWindowsStoreName_AuthTokenRequestMetrics.
                        traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.MicrosoftWindowsStoreName_AuthTokenRequestMetrics.GetPinnableReference(), 23));
                        traceEventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PartA_PrivTagsName.GetPinnableReference(), 14));
                        // CorrelationVector is written under __TlgCV__Name, not a name built from
                        // the property. The other Store events that carry a correlation vector use
                        // the same helper with count 9.
                        traceEventBuilder.AppendWStringKeyValuePair(correlationVector_1, correlationVector_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.__TlgCV__Name.GetPinnableReference(), 9));
                        // Each string field passes the pinned pointer together with the length
                        // that the pinning call returned, so the length is never recomputed from
                        // the pointer.
                        traceEventBuilder.AppendWStringKeyValuePair(responseStatus_1, responseStatus_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.responseStatusName.GetPinnableReference(), 14));
                        traceEventBuilder.AppendWStringKeyValuePair(promptType_1, promptType_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.promptTypeName.GetPinnableReference(), 10));
                        // hasWebAccount sits between the prompt type fields in the payload,
                        // because field position follows call order and not the order in which the
                        // values were read.
                        traceEventBuilder.AppendBoolKeyValuePair(&hasWebAccount, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.hasWebAccountName.GetPinnableReference(), 13));
                        traceEventBuilder.AppendWStringKeyValuePair(webPromptType_1, webPromptType_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.webPromptTypeName.GetPinnableReference(), 13));
                        traceEventBuilder.AppendWStringKeyValuePair(correlationId_1, correlationId_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.correlationIdName.GetPinnableReference(), 13));
                        traceEventBuilder.AppendWStringKeyValuePair(responseErrorMessage_1, responseErrorMessage_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.responseErrorMessageName.GetPinnableReference(), 20));
                        // responseErrorCode is the last scalar. After it, only the providers array
                        // remains.
                        traceEventBuilder.AppendUInt32KeyValuePair(&responseErrorCode, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.responseErrorCodeName.GetPinnableReference(), 17));
                        // Declares the providers field as a packed struct array with 6 members.
                        // Three steps must run in this order: this declaration with the member
                        // count, then the six member descriptions, then the data buffer. A member
                        // added to the loop needs a matching description and a higher count here.
                        traceEventBuilder.AppendPackedStructArray(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.providersName.GetPinnableReference(), 9), 6);
                        // Descriptions apply by position within each record. The first one names
                        // the first value each element appended, Id, and the sequence continues
                        // down to errorCodeName for ErrorCode.
                        traceEventBuilder.AppendWStringPackedStructFieldInfo(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.idName.GetPinnableReference(), 2));
                        traceEventBuilder.AppendWStringPackedStructFieldInfo(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.authorityName.GetPinnableReference(), 9));
                        traceEventBuilder.AppendWStringPackedStructFieldInfo(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.displayPurposeName.GetPinnableReference(), 14));
                        // The only non-string, non-integer member description. Its Bool type must
                        // match the AppendBool call in the loop.
                        traceEventBuilder.AppendBoolPackedStructFieldInfo(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.isSystemProviderName.GetPinnableReference(), 16));
                        traceEventBuilder.AppendWStringPackedStructFieldInfo(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.errorMessageName.GetPinnableReference(), 12));
                        // Reuses errorCodeName with count 9, the same helper that names the
                        // top-level errorCode field in AndroidCompatibilityMetrics.
                        traceEventBuilder.AppendUInt32PackedStructFieldInfo(global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.errorCodeName.GetPinnableReference(), 9));
                        // Hands over the pinned buffer pointer and its size from
                        // providersArraySpan_3. The buffer holds the count written in the fixed
                        // statement followed by all appended records, supplied in one call.
                        traceEventBuilder.AppendPackedStructBuffer(providersArraySpan_1, providersArraySpan_3);
                        // Writing happens inside the fixed block and the inner try, so the strings
                        // and the record buffer are still pinned and the array builder is still
                        // alive when the event is sent.
                        traceEventBuilder.EventWriteTransfer(MicrosoftWindowsStore, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                    }
                }
                finally
                {
                    // Disposed before the outer finally runs, and after the write, because the
                    // event builder reads the array buffer during EventWriteTransfer.
                    providersArrayBuilder.Dispose();
                }
            }
            finally
            {
                // The event builder is released last, on every path, including the early return
                // that skipped the array builder entirely.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.InstallationAbandonedMetrics)

        /// <summary>
        /// Writes one InstallationAbandonedMetrics event to MicrosoftWindowsStore carrying six
        /// fields: the privacy tag, the correlation vector, a message, a line number, a member name
        /// and a file path. LineNumber is the only scalar. The four strings are pinned together
        /// before any field is appended.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.InstallationAbandonedMetrics args)
        {
            // Uses the same Store metadata: ID 0, Operational, Verbose, Info, no task, MEASURES
            // keyword.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)0),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Verbose),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Info),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES));

            try
            {
                // When the provider is disabled, none of the four strings are pinned and no
                // property of args is read.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }

                // Copied into a local for its address. The tag is the same ProductAndServiceUsage
                // value the other Store events write.
                ulong PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // lineNumber is an int read once into a local so that AppendInt32KeyValuePair can
                // take its address. The value is written as is, with no range check.
                int lineNumber = args.LineNumber;
                // The four strings are pinned in one statement. Each gives a pointer (_1) and a
                // length (_3), and both are passed to AppendWStringKeyValuePair, which keeps the
                // appends and the write below inside the block where the pointers stay valid.
                fixed (ushort* correlationVector_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint correlationVector_3))
                fixed (ushort* message_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Message, out uint message_3))
                fixed (ushort* memberName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.MemberName, out uint memberName_3))
                fixed (ushort* filePath_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FilePath, out uint filePath_3))
                {
                    // The name span has 28 elements, the count that matches
                    // MicrosoftWindowsStoreName_InstallationAbandonedMetrics.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.MicrosoftWindowsStoreName_InstallationAbandonedMetrics.GetPinnableReference(), 28));
                    traceEventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PartA_PrivTagsName.GetPinnableReference(), 14));
                    // The correlation vector follows the privacy tag, the same position it takes
                    // in AuthTokenRequestMetrics and RestoreDeviceMetrics.
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector_1, correlationVector_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.__TlgCV__Name.GetPinnableReference(), 9));
                    // args.Message is written under logMessageName, so the field name comes from
                    // the helper and not from the property. Renaming the property leaves the field
                    // name unchanged.
                    traceEventBuilder.AppendWStringKeyValuePair(message_1, message_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.logMessageName.GetPinnableReference(), 10));
                    // The line number falls between the message and the member name in the
                    // payload. The fixed statement pins strings in a different order, but only
                    // append order decides field position.
                    traceEventBuilder.AppendInt32KeyValuePair(&lineNumber, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.lineNumberName.GetPinnableReference(), 10));
                    traceEventBuilder.AppendWStringKeyValuePair(memberName_1, memberName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.memberNameName.GetPinnableReference(), 10));
                    // FilePath is written under filepathName with count 8 and is the last field
                    // before the write.
                    traceEventBuilder.AppendWStringKeyValuePair(filePath_1, filePath_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.filepathName.GetPinnableReference(), 8));
                    // The write goes to MicrosoftWindowsStore with both nullable Guid arguments
                    // left empty, as in the other overloads.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsStore, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Disposes the builder on both the written and the disabled path.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.ModernAppLaunchVisibleComplete)

        /// <summary>
        /// Writes a launch visible-complete event to MicrosoftWindowsAppLifeCycle: AumId, PsmKey
        /// and PackageFullName, then two string and two uint metadata values. Unlike the Store
        /// events, it has no privacy tag and no correlation vector. Unlike the resume and
        /// UIResponsive events, it omits PackageFamilyName.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.ModernAppLaunchVisibleComplete args)
        {
            // The lifecycle events here use Informational level, Stop opcode and the TELEMETRY
            // keyword. Each one takes a distinct event ID from 4 to 9, and this one uses 4.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)4),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Informational),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Stop),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY));

            try
            {
                // The check and the write at the end both use MicrosoftWindowsAppLifeCycle. They
                // must name the same member, or an event could be written to a provider other than
                // the one checked.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }

                // Metadata3 and Metadata4 are uint values written under dword field names.
                // Metadata1 and Metadata2 are strings written under wstr names, and the local
                // names follow those field names rather than the properties.
                uint dwordMetadata3 = args.Metadata3;
                uint dwordMetadata4 = args.Metadata4;
                // Five strings are pinned here. Adding PackageFamilyName, as the resume events
                // carry, would mean another entry in this chain plus a matching append inside the
                // block.
                fixed (ushort* aumId_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AumId, out uint aumId_3))
                fixed (ushort* psmKey_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PsmKey, out uint psmKey_3))
                fixed (ushort* packageFullName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFullName, out uint packageFullName_3))
                fixed (ushort* wstrMetadata1_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out uint wstrMetadata1_3))
                fixed (ushort* wstrMetadata2_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out uint wstrMetadata2_3))
                {
                    // The event name span uses ModernAppLaunch_VisibleComplete with 31 elements.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ModernAppLaunch_VisibleComplete.GetPinnableReference(), 31));
                    // The identifiers come first in the payload, in this order: AumId, PsmKey,
                    // PackageFullName.
                    traceEventBuilder.AppendWStringKeyValuePair(aumId_1, aumId_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.AumIdName.GetPinnableReference(), 5));
                    traceEventBuilder.AppendWStringKeyValuePair(psmKey_1, psmKey_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PsmKeyName.GetPinnableReference(), 6));
                    traceEventBuilder.AppendWStringKeyValuePair(packageFullName_1, packageFullName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFullNameName.GetPinnableReference(), 15));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata1_1, wstrMetadata1_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata1Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata2_1, wstrMetadata2_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata2Name.GetPinnableReference(), 13));
                    // The two uint metadata values are always the last two fields in every
                    // lifecycle event here, after the two string metadata fields.
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata3Name.GetPinnableReference(), 14));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata4, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata4Name.GetPinnableReference(), 14));
                    // Sent to MicrosoftWindowsAppLifeCycle, matching the enabled check above.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder on every exit path.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.ModernAppResizeUIResponsive)

        /// <summary>
        /// Writes a resize UI-responsive event to MicrosoftWindowsAppLifeCycle with ViewId, two
        /// string and two uint metadata values, and no app or package identifiers.
        /// ModernAppResizeVisibleComplete writes the same fields in the same order under a
        /// different event name and ID.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.ModernAppResizeUIResponsive args)
        {
            // Uses event ID 7 with the shared lifecycle metadata: Informational, Stop, TELEMETRY.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)7),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Informational),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Stop),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY));

            try
            {
                // A disabled provider skips reading ViewId and the metadata properties entirely.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }

                // ViewId, a uint, is the first field after the name and comes ahead of all four
                // metadata fields.
                uint ViewId = args.ViewId;
                uint dwordMetadata3 = args.Metadata3;
                uint dwordMetadata4 = args.Metadata4;
                // Only the two metadata strings need pinning, because every other field here is a
                // uint local.
                fixed (ushort* wstrMetadata1_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out uint wstrMetadata1_3))
                fixed (ushort* wstrMetadata2_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out uint wstrMetadata2_3))
                {
                    // The name span uses ModernAppResize_UIResponsive with 28 elements.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ModernAppResize_UIResponsive.GetPinnableReference(), 28));
                    // ViewIdName has 6 elements, the same count used in the visible-complete
                    // resize event.
                    traceEventBuilder.AppendUInt32KeyValuePair(&ViewId, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ViewIdName.GetPinnableReference(), 6));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata1_1, wstrMetadata1_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata1Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata2_1, wstrMetadata2_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata2Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata3Name.GetPinnableReference(), 14));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata4, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata4Name.GetPinnableReference(), 14));
                    // Writes the event to MicrosoftWindowsAppLifeCycle.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder whether or not the event was written.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.ModernAppResizeVisibleComplete)

        /// <summary>
        /// Writes the resize visible-complete event to MicrosoftWindowsAppLifeCycle. Its field list
        /// matches ModernAppResizeUIResponsive exactly: ViewId, two string and two uint metadata
        /// values. Only the event ID and the name helper differ.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.ModernAppResizeVisibleComplete args)
        {
            // Uses event ID 8. Level, opcode and keyword match the other lifecycle events.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)8),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Informational),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Stop),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY));

            try
            {
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }

                // ViewId and the two uint metadata values are copied into locals so their
                // addresses can be passed to AppendUInt32KeyValuePair.
                uint ViewId = args.ViewId;
                uint dwordMetadata3 = args.Metadata3;
                uint dwordMetadata4 = args.Metadata4;
                // The two metadata strings are pinned, and each length in the _3 variable travels
                // with its pointer.
                fixed (ushort* wstrMetadata1_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out uint wstrMetadata1_3))
                fixed (ushort* wstrMetadata2_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out uint wstrMetadata2_3))
                {
                    // The name span uses ModernAppResize_VisibleComplete with 31 elements.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ModernAppResize_VisibleComplete.GetPinnableReference(), 31));
                    traceEventBuilder.AppendUInt32KeyValuePair(&ViewId, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ViewIdName.GetPinnableReference(), 6));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata1_1, wstrMetadata1_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata1Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata2_1, wstrMetadata2_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata2Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata3Name.GetPinnableReference(), 14));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata4, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata4Name.GetPinnableReference(), 14));
                    // The event is sent while both metadata strings are still pinned.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder on every exit path.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.ModernAppResumeUIResponsive)

        /// <summary>
        /// Writes the resume UI-responsive event to MicrosoftWindowsAppLifeCycle with AumId,
        /// PsmKey, PackageFamilyName, PackageFullName and four metadata values. The resume
        /// visible-complete and UIResponsive overloads write this same field list in the same
        /// order, differing only by event ID and name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.ModernAppResumeUIResponsive args)
        {
            // Uses event ID 5, with the shared Informational level, Stop opcode and TELEMETRY
            // keyword.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)5),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Informational),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Stop),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY));

            try
            {
                // Returns before any string is pinned when the lifecycle provider is disabled.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }

                uint dwordMetadata3 = args.Metadata3;
                uint dwordMetadata4 = args.Metadata4;
                // Six strings are pinned in one chained statement. The appends below use all six
                // pointer and length pairs, so removing a field means dropping both its fixed
                // entry and its append.
                fixed (ushort* aumId_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AumId, out uint aumId_3))
                fixed (ushort* psmKey_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PsmKey, out uint psmKey_3))
                fixed (ushort* packageFamilyName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFamilyName, out uint packageFamilyName_3))
                fixed (ushort* packageFullName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFullName, out uint packageFullName_3))
                fixed (ushort* wstrMetadata1_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out uint wstrMetadata1_3))
                fixed (ushort* wstrMetadata2_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out uint wstrMetadata2_3))
                {
                    // The name span uses ModernAppResume_UIResponsive with 28 elements.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ModernAppResume_UIResponsive.GetPinnableReference(), 28));
                    traceEventBuilder.AppendWStringKeyValuePair(aumId_1, aumId_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.AumIdName.GetPinnableReference(), 5));
                    traceEventBuilder.AppendWStringKeyValuePair(psmKey_1, psmKey_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PsmKeyName.GetPinnableReference(), 6));
                    // PackageFamilyName, with count 17, comes before PackageFullName, with count
                    // 15, in the payload. The launch event carries only the latter.
                    traceEventBuilder.AppendWStringKeyValuePair(packageFamilyName_1, packageFamilyName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFamilyNameName.GetPinnableReference(), 17));
                    traceEventBuilder.AppendWStringKeyValuePair(packageFullName_1, packageFullName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFullNameName.GetPinnableReference(), 15));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata1_1, wstrMetadata1_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata1Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata2_1, wstrMetadata2_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata2Name.GetPinnableReference(), 13));
                    // The uint metadata values follow the string ones, as in every lifecycle event
                    // here.
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata3Name.GetPinnableReference(), 14));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata4, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata4Name.GetPinnableReference(), 14));
                    // Writes to MicrosoftWindowsAppLifeCycle while all six strings are pinned.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder on every exit path.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.ModernAppResumeVisibleComplete)

        /// <summary>
        /// Writes the resume visible-complete event to MicrosoftWindowsAppLifeCycle with the same
        /// field list and order as ModernAppResumeUIResponsive. Only the event ID and name differ.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.ModernAppResumeVisibleComplete args)
        {
            // Uses event ID 6. The remaining metadata matches the other lifecycle events.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)6),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Informational),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Stop),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY));

            try
            {
                // Disabled means no args property is read and nothing is pinned.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }

                uint dwordMetadata3 = args.Metadata3;
                uint dwordMetadata4 = args.Metadata4;
                // The six strings are pinned in the same chain order as in the resume
                // UI-responsive overload.
                fixed (ushort* aumId_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AumId, out uint aumId_3))
                fixed (ushort* psmKey_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PsmKey, out uint psmKey_3))
                fixed (ushort* packageFamilyName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFamilyName, out uint packageFamilyName_3))
                fixed (ushort* packageFullName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFullName, out uint packageFullName_3))
                fixed (ushort* wstrMetadata1_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out uint wstrMetadata1_3))
                fixed (ushort* wstrMetadata2_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out uint wstrMetadata2_3))
                {
                    // The name span uses ModernAppResume_VisibleComplete with 31 elements.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.ModernAppResume_VisibleComplete.GetPinnableReference(), 31));
                    traceEventBuilder.AppendWStringKeyValuePair(aumId_1, aumId_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.AumIdName.GetPinnableReference(), 5));
                    traceEventBuilder.AppendWStringKeyValuePair(psmKey_1, psmKey_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PsmKeyName.GetPinnableReference(), 6));
                    traceEventBuilder.AppendWStringKeyValuePair(packageFamilyName_1, packageFamilyName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFamilyNameName.GetPinnableReference(), 17));
                    traceEventBuilder.AppendWStringKeyValuePair(packageFullName_1, packageFullName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFullNameName.GetPinnableReference(), 15));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata1_1, wstrMetadata1_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata1Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata2_1, wstrMetadata2_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata2Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata3Name.GetPinnableReference(), 14));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata4, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata4Name.GetPinnableReference(), 14));
                    // The event is sent before the fixed block ends, so every string pointer is
                    // still valid.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder on every exit path.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.RestoreDeviceMetrics)

        /// <summary>
        /// Writes one RestoreDeviceMetrics event to MicrosoftWindowsStore: the privacy tag, the
        /// correlation vector, then five int counts from a device restore. CorrelationVector is the
        /// only string, so the fixed statement pins just one value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.RestoreDeviceMetrics args)
        {
            // Uses the same Store metadata: ID 0, Operational, Verbose, Info, no task, MEASURES
            // keyword.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)0),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Verbose),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Info),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.MEASURES));

            try
            {
                // Returns before any count is read when MicrosoftWindowsStore is disabled.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsStore))
                {
                    return;
                }

                // The same ProductAndServiceUsage tag as the other Store events, kept in a local
                // for its address.
                ulong PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // The locals and field names shorten the property names. For example,
                // NumberOfStoreAppsInBackup becomes numberStoreAppsBackup and is written under
                // numberStoreAppsBackupName with count 21. The counts are int and are written as
                // given, negative values included, with no check.
                int numberStoreAppsBackup = args.NumberOfStoreAppsInBackup;
                int numberTotalAppsBackup = args.NumberOfTotalAppsInBackup;
                int numberDelayedRestores = args.NumberOfDelayedRestores;
                int numberDeferredRestores = args.NumberOfDeferredRestores;
                int numberManualRestores = args.NumberOfManualRestores;
                // Pins the single correlation vector string, giving the pointer and its uint
                // length.
                fixed (ushort* correlationVector_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out uint correlationVector_3))
                {
                    // The name span uses MicrosoftWindowsStoreName_RestoreDeviceMetrics with 20
                    // elements.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.MicrosoftWindowsStoreName_RestoreDeviceMetrics.GetPinnableReference(), 20));
                    traceEventBuilder.AppendUInt64KeyValuePair(&PartA_PrivTags, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PartA_PrivTagsName.GetPinnableReference(), 14));
                    // The correlation vector comes second, under __TlgCV__Name, as in the other
                    // Store events that carry one.
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector_1, correlationVector_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.__TlgCV__Name.GetPinnableReference(), 9));
                    // The five counts follow in a fixed order: store apps in backup, total apps in
                    // backup, delayed, deferred and manual restores. Their name counts are 21, 21,
                    // 21, 22 and 20.
                    traceEventBuilder.AppendInt32KeyValuePair(&numberStoreAppsBackup, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.numberStoreAppsBackupName.GetPinnableReference(), 21));
                    traceEventBuilder.AppendInt32KeyValuePair(&numberTotalAppsBackup, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.numberTotalAppsBackupName.GetPinnableReference(), 21));
                    traceEventBuilder.AppendInt32KeyValuePair(&numberDelayedRestores, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.numberDelayedRestoresName.GetPinnableReference(), 21));
                    traceEventBuilder.AppendInt32KeyValuePair(&numberDeferredRestores, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.numberDeferredRestoresName.GetPinnableReference(), 22));
                    traceEventBuilder.AppendInt32KeyValuePair(&numberManualRestores, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.numberManualRestoresName.GetPinnableReference(), 20));
                    // The write happens inside the fixed block while the correlation vector is
                    // still pinned.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsStore, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder on every exit path.
                traceEventBuilder.Dispose();
            }
        }
        #endregion

        #region Write(Events.UIResponsive)

        /// <summary>
        /// Writes a UIResponsive event to MicrosoftWindowsAppLifeCycle with the same field list as
        /// the two resume events: four app and package identifiers plus four metadata values. It
        /// differs from them only in its event ID and name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.Events.UIResponsive args)
        {
            // Uses event ID 9, the highest of the lifecycle IDs here, with Informational level,
            // Stop opcode and the TELEMETRY keyword.
            global::Microsoft.Telemetry.TraceEventBuilder traceEventBuilder = global::Microsoft.Telemetry.TraceEventBuilder.Create(
                eventId: unchecked((ushort)9),
                channel: global::System.Diagnostics.Tracing.EventChannel.Operational,
                level: unchecked(global::System.Diagnostics.Tracing.EventLevel.Informational),
                opcode: unchecked(global::System.Diagnostics.Tracing.EventOpcode.Stop),
                task: global::System.Diagnostics.Tracing.EventTask.None,
                keywords: unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.TELEMETRY));

            try
            {
                // As in every overload, a disabled provider skips all reads and pins.
                if (!traceEventBuilder.IsEnabledFor(MicrosoftWindowsAppLifeCycle))
                {
                    return;
                }

                uint dwordMetadata3 = args.Metadata3;
                uint dwordMetadata4 = args.Metadata4;
                // Pins the six strings. Each _3 length is passed alongside its pointer in the
                // appends below.
                fixed (ushort* aumId_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AumId, out uint aumId_3))
                fixed (ushort* psmKey_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PsmKey, out uint psmKey_3))
                fixed (ushort* packageFamilyName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFamilyName, out uint packageFamilyName_3))
                fixed (ushort* packageFullName_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PackageFullName, out uint packageFullName_3))
                fixed (ushort* wstrMetadata1_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata1, out uint wstrMetadata1_3))
                fixed (ushort* wstrMetadata2_1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Metadata2, out uint wstrMetadata2_3))
                {
                    // The name span uses UIResponsiveName with 12 elements, the shortest event
                    // name count in this file.
                    traceEventBuilder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.UIResponsiveName.GetPinnableReference(), 12));
                    // The identifier and metadata fields use the same helpers and counts as the
                    // resume events. Changing a helper therefore changes the field name in all of
                    // them.
                    traceEventBuilder.AppendWStringKeyValuePair(aumId_1, aumId_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.AumIdName.GetPinnableReference(), 5));
                    traceEventBuilder.AppendWStringKeyValuePair(psmKey_1, psmKey_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PsmKeyName.GetPinnableReference(), 6));
                    traceEventBuilder.AppendWStringKeyValuePair(packageFamilyName_1, packageFamilyName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFamilyNameName.GetPinnableReference(), 17));
                    traceEventBuilder.AppendWStringKeyValuePair(packageFullName_1, packageFullName_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.PackageFullNameName.GetPinnableReference(), 15));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata1_1, wstrMetadata1_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata1Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendWStringKeyValuePair(wstrMetadata2_1, wstrMetadata2_3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.wstrMetadata2Name.GetPinnableReference(), 13));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata3, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata3Name.GetPinnableReference(), 14));
                    traceEventBuilder.AppendUInt32KeyValuePair(&dwordMetadata4, global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::Microsoft.Telemetry.TelemetryFieldHelpers.dwordMetadata4Name.GetPinnableReference(), 14));
                    // Writes to MicrosoftWindowsAppLifeCycle, the same member the check above
                    // used.
                    traceEventBuilder.EventWriteTransfer(MicrosoftWindowsAppLifeCycle, default(global::System.Nullable<global::System.Guid>), default(global::System.Nullable<global::System.Guid>));
                }
            }
            finally
            {
                // Releases the builder on every exit path, as in all the other overloads.
                traceEventBuilder.Dispose();
            }
        }
        #endregion
    }
    // -------------- END OF - GENERATED FILE - DO NOT MODIFY! -------------------
}
