/*
 * Each Write overload turns one linked-event argument object into a single trace event written
 * through the MicrosoftStore provider. A TraceEventBuilder is created with a fixed channel, level
 * and keyword, and the method returns at once when that provider isn't enabled for it. Otherwise
 * scalar fields are copied to locals, string fields are pinned, and fields are appended in a fixed
 * order: tag and name, privacy tags, version, type, an app group, correlation vector, sequence
 * numbers, metadata extension, and last a data group specific to the event. The event is then
 * written, and the extension data and builder are disposed in nested finally blocks. All four
 * overloads share this header layout and differ only in version, type value and data group.
 */
#pragma warning disable 1591

namespace ElteNo.Instrumentation
{

    public sealed partial class StoreAsimovLogger : global::System.IDisposable
    {

        /// <summary>
        /// Writes an install-failure event at version 2 whose data group nests an error group
        /// (type, HRESULT, message) followed by the completion result.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.InstallFailedV2 args)
        {
            // Channel Operational, level Verbose and the CRITICAL_DATA keyword; the unchecked cast
            // lets the keyword constant convert to EventKeywords without an overflow check. Every
            // overload here uses these same arguments.
            global::Microsoft.Telemetry.TraceEventBuilder builder = global::Microsoft.Telemetry.TraceEventBuilder.Create(0, global::System.Diagnostics.Tracing.EventChannel.Operational, global::System.Diagnostics.Tracing.EventLevel.Verbose, global::System.Diagnostics.Tracing.EventOpcode.Info, global::System.Diagnostics.Tracing.EventTask.None, unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.CRITICAL_DATA));
            // The outer try disposes the builder on every path, including the early return below
            // and any exception while reading args or pinning strings.
            try
            {
                // Returning before any field is read or pinned keeps the call cheap when the
                // provider isn't enabled for this event, and the finally still disposes the
                // builder.
                if (!builder.IsEnabledFor(MicrosoftStore)) return;
                // Header values live in locals because the Append methods take pointers, and a
                // local's address can be taken without a fixed statement.
                global::System.UInt64 _PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // The version is a constant per overload: 2 here and for PageShownV2, 1 for the
                // two V1 events.
                global::System.Int32 _PartA_Ver = 2;
                // The type comes from the overload, not from args, so each argument class always
                // maps to one LinkedEventType value.
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType _type = global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType.InstallFailed;
                global::System.Int32 _seq = args.SequenceNumber;
                global::System.Int32 _pSeq = args.ParentSequenceNumber;
                // The HRESULT is copied out for its address; the error's type and message strings
                // are handled by the pins below instead.
                global::System.Int32 _data_err_hr = args.Data.Error.HResult;
                // CompletionType is later read through a byte pointer, so the result field carries
                // only the first byte of this local.
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.CompletionType _data_result = args.Data.Result;
                // Each fixed statement pins one string and yields its UTF-16 pointer and length.
                // The pointers are valid only inside the block, which is why every append that
                // reads them, and the write itself, sit within it.
                fixed (global::System.UInt16* _PartAExt_app_expId_valuePtr0 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out global::System.UInt32 _PartAExt_app_expId_length0))
                fixed (global::System.UInt16* _PartAExt_app_userId_valuePtr1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out global::System.UInt32 _PartAExt_app_userId_length1))
                fixed (global::System.UInt16* _Properties___TlgCV___valuePtr2 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out global::System.UInt32 _Properties___TlgCV___length2))
                fixed (global::System.UInt16* _data_err_type_valuePtr3 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Error.Type, out global::System.UInt32 _data_err_type_length3))
                fixed (global::System.UInt16* _data_err_msg_valuePtr4 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Error.Message, out global::System.UInt32 _data_err_msg_length4))
                {
                    // Append order defines the payload layout, so moving, removing or inserting a
                    // call changes what a consumer decodes; event and key names are passed as
                    // literal byte sequences.
                    builder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, [76, 105, 110, 107, 101, 100, 69, 118, 101, 110, 116]);
                    builder.AppendUInt64KeyValuePair(&_PartA_PrivTags, [80, 97, 114, 116, 65, 95, 80, 114, 105, 118, 84, 97, 103, 115]);
                    builder.AppendInt32KeyValuePair(&_PartA_Ver, [118, 101, 114]);
                    // The enum local is read through a 16-bit pointer, so the type field carries
                    // two bytes of it.
                    builder.AppendUInt16KeyValuePair((global::System.UInt16*)&_type, [116, 121, 112, 101]);
                    // The group count says how many following fields belong to it: 2 here covers
                    // expId and userId, so the correlation-vector field after them sits back at
                    // the top level.
                    builder.AppendParametersGroup([80, 97, 114, 116, 65, 69, 120, 116, 95, 97, 112, 112], 2);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_expId_valuePtr0, _PartAExt_app_expId_length0, [101, 120, 112, 73, 100]);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_userId_valuePtr1, _PartAExt_app_userId_length1, [117, 115, 101, 114, 73, 100]);
                    builder.AppendWStringKeyValuePair(_Properties___TlgCV___valuePtr2, _Properties___TlgCV___length2, [95, 95, 84, 108, 103, 67, 86, 95, 95]);
                    builder.AppendInt32KeyValuePair(&_seq, [115, 101, 113]);
                    builder.AppendInt32KeyValuePair(&_pSeq, [112, 83, 101, 113]);
                    // Metadata is appended by the helper working on the builder's underlying
                    // buffer through a ref. The returned ExtensionDataBuilder is kept alive until
                    // after EventWriteTransfer and disposed only in the inner finally.
                    global::Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        // Counts nest: data holds 2 members, the err group and result; err holds
                        // 3, namely type, hr and msg, so result falls back into data after msg.
                        // Changing either count without the matching appends misplaces every later
                        // field.
                        builder.AppendParametersGroup([100, 97, 116, 97], 2);
                        builder.AppendParametersGroup([101, 114, 114], 3);
                        builder.AppendWStringKeyValuePair(_data_err_type_valuePtr3, _data_err_type_length3, [116, 121, 112, 101]);
                        builder.AppendInt32KeyValuePair(&_data_err_hr, [104, 114]);
                        builder.AppendWStringKeyValuePair(_data_err_msg_valuePtr4, _data_err_msg_length4, [109, 115, 103]);
                        builder.AppendUInt8KeyValuePair((byte*)&_data_result, [114, 101, 115, 117, 108, 116]);
                        // The event is sent only here; if any earlier append throws, nothing is
                        // written, while both finally blocks still run.
                        builder.EventWriteTransfer(MicrosoftStore);
                    }
                    finally
                    {
                        // The extension data is released before the builder, the reverse of
                        // creation order.
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                // Releases the builder last, after the write or after an early return.
                builder.Dispose();
            }
        }

        /// <summary>
        /// Writes an install-start event at version 1 with only the shared header, metadata and an
        /// empty data group; it reads nothing from args.Data.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.InstallStartedV1 args)
        {
            // Same channel, level and keyword as the other overloads, so one enabled session
            // receives all four events alike.
            global::Microsoft.Telemetry.TraceEventBuilder builder = global::Microsoft.Telemetry.TraceEventBuilder.Create(0, global::System.Diagnostics.Tracing.EventChannel.Operational, global::System.Diagnostics.Tracing.EventLevel.Verbose, global::System.Diagnostics.Tracing.EventOpcode.Info, global::System.Diagnostics.Tracing.EventTask.None, unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.CRITICAL_DATA));
            try
            {
                // The enabled check comes before any args access, as in every overload.
                if (!builder.IsEnabledFor(MicrosoftStore)) return;
                global::System.UInt64 _PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // Version 1 distinguishes this layout from the V2 events.
                global::System.Int32 _PartA_Ver = 1;
                // InstallStarted is fixed here whatever args holds.
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType _type = global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType.InstallStarted;
                global::System.Int32 _seq = args.SequenceNumber;
                global::System.Int32 _pSeq = args.ParentSequenceNumber;
                // Only the three header strings are pinned, since this event has no data strings
                // to marshal.
                fixed (global::System.UInt16* _PartAExt_app_expId_valuePtr0 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out global::System.UInt32 _PartAExt_app_expId_length0))
                fixed (global::System.UInt16* _PartAExt_app_userId_valuePtr1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out global::System.UInt32 _PartAExt_app_userId_length1))
                fixed (global::System.UInt16* _Properties___TlgCV___valuePtr2 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out global::System.UInt32 _Properties___TlgCV___length2))
                {
                    builder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, [76, 105, 110, 107, 101, 100, 69, 118, 101, 110, 116]);
                    builder.AppendUInt64KeyValuePair(&_PartA_PrivTags, [80, 97, 114, 116, 65, 95, 80, 114, 105, 118, 84, 97, 103, 115]);
                    builder.AppendInt32KeyValuePair(&_PartA_Ver, [118, 101, 114]);
                    builder.AppendUInt16KeyValuePair((global::System.UInt16*)&_type, [116, 121, 112, 101]);
                    builder.AppendParametersGroup([80, 97, 114, 116, 65, 69, 120, 116, 95, 97, 112, 112], 2);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_expId_valuePtr0, _PartAExt_app_expId_length0, [101, 120, 112, 73, 100]);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_userId_valuePtr1, _PartAExt_app_userId_length1, [117, 115, 101, 114, 73, 100]);
                    builder.AppendWStringKeyValuePair(_Properties___TlgCV___valuePtr2, _Properties___TlgCV___length2, [95, 95, 84, 108, 103, 67, 86, 95, 95]);
                    builder.AppendInt32KeyValuePair(&_seq, [115, 101, 113]);
                    builder.AppendInt32KeyValuePair(&_pSeq, [112, 83, 101, 113]);
                    // The metadata extension is appended at the same place as in the other
                    // overloads, just before the data group.
                    global::Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        // A count of 0 emits the data group with no members; dropping this call
                        // would remove the group from the payload rather than leave it empty.
                        builder.AppendParametersGroup([100, 97, 116, 97], 0);
                        // Sent while the extension data is still alive.
                        builder.EventWriteTransfer(MicrosoftStore);
                    }
                    finally
                    {
                        // Disposed even if the write throws.
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                // Builder release, matching the outer try.
                builder.Dispose();
            }
        }

        /// <summary>
        /// Writes a page-shown event at version 2 with a five-member data group: page type, id,
        /// URI, tags and impression Guid.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.PageShownV2 args)
        {
            // Builder created with the shared settings before any check or field read.
            global::Microsoft.Telemetry.TraceEventBuilder builder = global::Microsoft.Telemetry.TraceEventBuilder.Create(0, global::System.Diagnostics.Tracing.EventChannel.Operational, global::System.Diagnostics.Tracing.EventLevel.Verbose, global::System.Diagnostics.Tracing.EventOpcode.Info, global::System.Diagnostics.Tracing.EventTask.None, unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.CRITICAL_DATA));
            try
            {
                // Early exit when MicrosoftStore isn't enabled for this event.
                if (!builder.IsEnabledFor(MicrosoftStore)) return;
                global::System.UInt64 _PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                global::System.Int32 _PartA_Ver = 2;
                // The type written is Navigation rather than a value named after the page event.
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType _type = global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType.Navigation;
                global::System.Int32 _seq = args.SequenceNumber;
                global::System.Int32 _pSeq = args.ParentSequenceNumber;
                // PageType and ImpressionGuid are copied to locals so their addresses can be
                // passed; PageType is later read through a byte pointer, so only its first byte is
                // written.
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.PageType _data_type = args.Data.PageType;
                global::System.Guid _data_imp = args.Data.ImpressionGuid;
                // Six strings are pinned: the three header strings plus PageId, PageUri and
                // PageTags, whose pointers are consumed inside the inner try.
                fixed (global::System.UInt16* _PartAExt_app_expId_valuePtr0 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out global::System.UInt32 _PartAExt_app_expId_length0))
                fixed (global::System.UInt16* _PartAExt_app_userId_valuePtr1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out global::System.UInt32 _PartAExt_app_userId_length1))
                fixed (global::System.UInt16* _Properties___TlgCV___valuePtr2 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out global::System.UInt32 _Properties___TlgCV___length2))
                fixed (global::System.UInt16* _data_id_valuePtr3 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.PageId, out global::System.UInt32 _data_id_length3))
                fixed (global::System.UInt16* _data_uri_valuePtr4 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.PageUri, out global::System.UInt32 _data_uri_length4))
                fixed (global::System.UInt16* _data_tags_valuePtr5 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.PageTags, out global::System.UInt32 _data_tags_length5))
                {
                    builder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, [76, 105, 110, 107, 101, 100, 69, 118, 101, 110, 116]);
                    builder.AppendUInt64KeyValuePair(&_PartA_PrivTags, [80, 97, 114, 116, 65, 95, 80, 114, 105, 118, 84, 97, 103, 115]);
                    builder.AppendInt32KeyValuePair(&_PartA_Ver, [118, 101, 114]);
                    builder.AppendUInt16KeyValuePair((global::System.UInt16*)&_type, [116, 121, 112, 101]);
                    builder.AppendParametersGroup([80, 97, 114, 116, 65, 69, 120, 116, 95, 97, 112, 112], 2);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_expId_valuePtr0, _PartAExt_app_expId_length0, [101, 120, 112, 73, 100]);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_userId_valuePtr1, _PartAExt_app_userId_length1, [117, 115, 101, 114, 73, 100]);
                    builder.AppendWStringKeyValuePair(_Properties___TlgCV___valuePtr2, _Properties___TlgCV___length2, [95, 95, 84, 108, 103, 67, 86, 95, 95]);
                    builder.AppendInt32KeyValuePair(&_seq, [115, 101, 113]);
                    builder.AppendInt32KeyValuePair(&_pSeq, [112, 83, 101, 113]);
                    // Metadata sits between the sequence numbers and the data group, as in the
                    // other events.
                    global::Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        // Count 5 matches the five appends that follow, ending with the Guid;
                        // adding a data field means raising this count as well.
                        builder.AppendParametersGroup([100, 97, 116, 97], 5);
                        builder.AppendUInt8KeyValuePair((byte*)&_data_type, [116, 121, 112, 101]);
                        builder.AppendWStringKeyValuePair(_data_id_valuePtr3, _data_id_length3, [105, 100]);
                        builder.AppendWStringKeyValuePair(_data_uri_valuePtr4, _data_uri_length4, [117, 114, 105]);
                        builder.AppendWStringKeyValuePair(_data_tags_valuePtr5, _data_tags_length5, [116, 97, 103, 115]);
                        // The Guid is written by address from its local as one 16-byte value.
                        builder.AppendGuidKeyValuePair(&_data_imp, [105, 109, 112]);
                        // The write happens inside all six pins, while every string pointer is
                        // still valid.
                        builder.EventWriteTransfer(MicrosoftStore);
                    }
                    finally
                    {
                        // Released after the write, whether or not it succeeded.
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                // Final release of the builder for this overload.
                builder.Dispose();
            }
        }

        /// <summary>
        /// Writes a popup-card event at version 1 with a five-member data group of four content
        /// strings and the slot number.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public unsafe void Write(global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEvent.PopupCardShownV1 args)
        {
            // Builder with the shared channel, level and keyword.
            global::Microsoft.Telemetry.TraceEventBuilder builder = global::Microsoft.Telemetry.TraceEventBuilder.Create(0, global::System.Diagnostics.Tracing.EventChannel.Operational, global::System.Diagnostics.Tracing.EventLevel.Verbose, global::System.Diagnostics.Tracing.EventOpcode.Info, global::System.Diagnostics.Tracing.EventTask.None, unchecked((global::System.Diagnostics.Tracing.EventKeywords)global::ElteNo.Interop.Microsoft.MICROSOFT_KEYWORD.CRITICAL_DATA));
            try
            {
                // No field is read or pinned unless the provider is enabled.
                if (!builder.IsEnabledFor(MicrosoftStore)) return;
                global::System.UInt64 _PartA_PrivTags = global::ElteNo.Interop.Microsoft.PDT.ProductAndServiceUsage;
                // Version 1, the same as InstallStartedV1.
                global::System.Int32 _PartA_Ver = 1;
                // PopupCardShown is fixed for this argument class.
                global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType _type = global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents.LinkedEventType.PopupCardShown;
                global::System.Int32 _seq = args.SequenceNumber;
                global::System.Int32 _pSeq = args.ParentSequenceNumber;
                // The slot number is copied for its address and becomes the last field of the data
                // group.
                global::System.Int32 _data_slot = args.Data.SlotNumber;
                // Seven pins: three header strings and four content strings, all released when the
                // block exits after the write.
                fixed (global::System.UInt16* _PartAExt_app_expId_valuePtr0 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out global::System.UInt32 _PartAExt_app_expId_length0))
                fixed (global::System.UInt16* _PartAExt_app_userId_valuePtr1 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out global::System.UInt32 _PartAExt_app_userId_length1))
                fixed (global::System.UInt16* _Properties___TlgCV___valuePtr2 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out global::System.UInt32 _Properties___TlgCV___length2))
                fixed (global::System.UInt16* _data_contentId_valuePtr3 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentId, out global::System.UInt32 _data_contentId_length3))
                fixed (global::System.UInt16* _data_contentType_valuePtr4 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentType, out global::System.UInt32 _data_contentType_length4))
                fixed (global::System.UInt16* _data_contentName_valuePtr5 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentName, out global::System.UInt32 _data_contentName_length5))
                fixed (global::System.UInt16* _data_contentSource_valuePtr6 = &global::Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentSource, out global::System.UInt32 _data_contentSource_length6))
                {
                    builder.AppendEventTagAndName(global::System.Diagnostics.Tracing.EventTags.None, [76, 105, 110, 107, 101, 100, 69, 118, 101, 110, 116]);
                    builder.AppendUInt64KeyValuePair(&_PartA_PrivTags, [80, 97, 114, 116, 65, 95, 80, 114, 105, 118, 84, 97, 103, 115]);
                    builder.AppendInt32KeyValuePair(&_PartA_Ver, [118, 101, 114]);
                    builder.AppendUInt16KeyValuePair((global::System.UInt16*)&_type, [116, 121, 112, 101]);
                    builder.AppendParametersGroup([80, 97, 114, 116, 65, 69, 120, 116, 95, 97, 112, 112], 2);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_expId_valuePtr0, _PartAExt_app_expId_length0, [101, 120, 112, 73, 100]);
                    builder.AppendWStringKeyValuePair(_PartAExt_app_userId_valuePtr1, _PartAExt_app_userId_length1, [117, 115, 101, 114, 73, 100]);
                    builder.AppendWStringKeyValuePair(_Properties___TlgCV___valuePtr2, _Properties___TlgCV___length2, [95, 95, 84, 108, 103, 67, 86, 95, 95]);
                    builder.AppendInt32KeyValuePair(&_seq, [115, 101, 113]);
                    builder.AppendInt32KeyValuePair(&_pSeq, [112, 83, 101, 113]);
                    // Appended after the top-level sequence numbers, so metadata precedes the data
                    // group here too.
                    global::Microsoft.Telemetry.ExtensionDataBuilder extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref builder.GetPinnableReference(), args.Metadata);
                    try
                    {
                        // Count 5 covers contentId, contentType, contentName, contentSource and
                        // slot, in that order.
                        builder.AppendParametersGroup([100, 97, 116, 97], 5);
                        builder.AppendWStringKeyValuePair(_data_contentId_valuePtr3, _data_contentId_length3, [99, 111, 110, 116, 101, 110, 116, 73, 100]);
                        builder.AppendWStringKeyValuePair(_data_contentType_valuePtr4, _data_contentType_length4, [99, 111, 110, 116, 101, 110, 116, 84, 121, 112, 101]);
                        builder.AppendWStringKeyValuePair(_data_contentName_valuePtr5, _data_contentName_length5, [99, 111, 110, 116, 101, 110, 116, 78, 97, 109, 101]);
                        builder.AppendWStringKeyValuePair(_data_contentSource_valuePtr6, _data_contentSource_length6, [99, 111, 110, 116, 101, 110, 116, 83, 111, 117, 114, 99, 101]);
                        builder.AppendInt32KeyValuePair(&_data_slot, [115, 108, 111, 116]);
                        // Sent to the same provider as the other linked events.
                        builder.EventWriteTransfer(MicrosoftStore);
                    }
                    finally
                    {
                        // Extension data released before the builder.
                        extensionData.Dispose();
                    }
                }
            }
            finally
            {
                // Builder released on every exit path.
                builder.Dispose();
            }
        }
    }
}
