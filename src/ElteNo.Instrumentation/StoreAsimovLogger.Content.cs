/*
 * Turns store telemetry records of several linked-event kinds into trace events written to
 * MicrosoftStore. Every Write overload follows the same path. It creates a TraceEventBuilder and
 * returns early unless the builder is enabled for MicrosoftStore. It then copies numeric fields
 * into locals and pins the string fields. Next it appends a common header (privacy tags, version,
 * type, an app group, the correlation vector and two sequence numbers), then the record's
 * Metadata, then a "data" group specific to the record kind, and finally writes the event. A
 * finally block disposes the builder on every path, including the early return.
 */
namespace ElteNo.Instrumentation
{
	using global::System;
	using global::Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
	using global::System.Buffers;
	using global::System.Text;
	using global::Microsoft.Telemetry;
	using global::ElteNo.Interop.Microsoft;
	using global::Microsoft.Telemetry.InteropServices;
	using global::System.Diagnostics.Tracing;
	using global::Microsoft.Marketplace.Storefront.Telemetry;

    [GeneratedTelemetryEvents(SourceAssemblyName = "Microsoft.Marketplace.Storefront.Telemetry.Contracts")]
	public sealed partial class StoreAsimovLogger : System.IDisposable
	{
		/// <summary>
		/// Emits a CollectionShownV2 record as a "LinkedEvent" with version 2 and a six-field data
		/// group: four content strings, the slot number and the total item count.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public unsafe void Write(LinkedEvent.CollectionShownV2 args)
		{
			// Builds at verbose level on the operational channel with the CRITICAL_DATA keyword.
			// Of the overloads here, only DebugV1 uses a different keyword.
			TraceEventBuilder traceEventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
			// The try begins right after creation so that the finally disposes the builder on the
			// disabled early return and on any exception thrown while appending.
			try
			{
				// When this check fails, none of the args fields below are read or pinned, so a
				// disabled event costs only creating and disposing the builder.
				if (!traceEventBuilder.IsEnabledFor(MicrosoftStore)) return;
				
                // Each value is copied into a local because the Append...KeyValuePair calls take
                // pointers, and C# allows the & operator only on addressable variables, not on
                // property results. The literal version 2 matches the V2 record type.
                ulong privTags = PDT.ProductAndServiceUsage;
                int version = 2;
                LinkedEventType eventType = LinkedEventType.CollectionShown;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                int slotNumber = args.Data.SlotNumber;
                int totalItems = args.Data.TotalItems;

                // Each fixed statement pins one string and reports its length through the out
                // variable, so the pointers stay valid while the append calls run. All seven pins
                // last until the block below closes, which is after the event is written.
                fixed(ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var expIdLength))
                fixed(ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var userIdLength))
                fixed(ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var correlationVectorLength))
                fixed(ushort* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentId, out var contentIdLength))
                fixed(ushort* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentType, out var contentTypeLength))
                fixed(ushort* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentName, out var contentNameLength))
                fixed(ushort* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentSource, out var contentSourceLength))
                {
                    // The calls below append fields in sequence, so the order of the calls sets
                    // the field order of the emitted event.
                    traceEventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    traceEventBuilder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    // The enum local is read through a ushort pointer, so the "type" field carries
                    // it as a 16-bit value.
                    traceEventBuilder.AppendUInt16KeyValuePair((ushort*)(&eventType), "type"u8);
                    // The count 2 matches the two pairs that follow, expId and userId. The
                    // correlation vector and sequence numbers come after those two pairs.
                    traceEventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    traceEventBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    // The seq field holds the record's own sequence number, and pSeq holds its
                    // parent's.
                    traceEventBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    // Appends args.Metadata into the same builder through its pinnable reference.
                    // Because the result is declared with using var, it is disposed when this
                    // block ends, after EventWriteTransfer has run.
                    using var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref traceEventBuilder.GetPinnableReference(), args.Metadata);
					// The count 6 equals the pairs appended after it: contentId, contentType,
					// contentName, contentSource, slot and total. If a field is added here or
					// removed, this count must change to match.
					traceEventBuilder.AppendParametersGroup("data"u8, 6);
                    traceEventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&slotNumber, "slot"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&totalItems, "total"u8);
                    // Writes the assembled event to MicrosoftStore. If any append above throws,
                    // nothing is written, but the finally still disposes the builder.
                    traceEventBuilder.EventWriteTransfer(MicrosoftStore);
                }
			}
            finally
            {			
				// This disposal runs whether the event was written, skipped because it was
				// disabled, or abandoned by an exception.
				traceEventBuilder.Dispose();
			}
        }

		/// <summary>
		/// Emits a ContentFailedV1 record with the same header as the other overloads, version 1,
		/// and a five-field data group that has no total item count.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public unsafe void Write(LinkedEvent.ContentFailedV1 args)
		{
			// Uses the same channel, level and CRITICAL_DATA keyword as the collection and
			// content-shown overloads.
			TraceEventBuilder traceEventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
			try
			{
				// Returns before any args field is touched when the builder is not enabled for
				// MicrosoftStore.
				if (!traceEventBuilder.IsEnabledFor(MicrosoftStore)) return;
				
                ulong privTags = PDT.ProductAndServiceUsage;
                // Version 1 here matches the V1 record type. Only the slot number is copied from
                // Data, because this record writes no total.
                int version = 1;
                LinkedEventType eventType = LinkedEventType.ContentFailed;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                int slotNumber = args.Data.SlotNumber;

                // Pins the three header strings and the four content strings for the whole append
                // sequence.
                fixed(ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var expIdLength))
                fixed(ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var userIdLength))
                fixed(ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var correlationVectorLength))
                fixed(ushort* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentId, out var contentIdLength))
                fixed(ushort* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentType, out var contentTypeLength))
                fixed(ushort* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentName, out var contentNameLength))
                fixed(ushort* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentSource, out var contentSourceLength))
                {
                    traceEventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    traceEventBuilder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    // As in the other overloads, the event-type enum is written through a ushort
                    // pointer as a 16-bit "type" field.
                    traceEventBuilder.AppendUInt16KeyValuePair((ushort*)(&eventType), "type"u8);
                    traceEventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    traceEventBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    // Metadata is appended between the header and the data group, and its
                    // disposable result is released only after the event is written.
                    using var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref traceEventBuilder.GetPinnableReference(), args.Metadata);
					// The count 5 covers the four content strings and slot. It is one fewer than
					// CollectionShownV2 because total is absent.
					traceEventBuilder.AppendParametersGroup("data"u8, 5);
                    traceEventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&slotNumber, "slot"u8);
                    // The final call sends the event. Nothing reaches MicrosoftStore before this
                    // point.
                    traceEventBuilder.EventWriteTransfer(MicrosoftStore);
                }
			}
            finally
            {			
				// Releases the builder on every exit path, including the early return.
				traceEventBuilder.Dispose();
			}
        }

		/// <summary>
		/// Emits a ContentShownV2 record, version 2, whose data group adds a developer experiment
		/// id after the slot number.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public unsafe void Write(LinkedEvent.ContentShownV2 args)
		{
			// Uses the same builder settings as the other content events, with the CRITICAL_DATA
			// keyword.
			TraceEventBuilder traceEventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
			try
			{
				if (!traceEventBuilder.IsEnabledFor(MicrosoftStore)) return;
				
                ulong privTags = PDT.ProductAndServiceUsage;
                // Version 2 matches the V2 record type. Slot is the only numeric data field copied
                // here.
                int version = 2;
                LinkedEventType eventType = LinkedEventType.ContentShown;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                int slotNumber = args.Data.SlotNumber;

                // Pins eight strings: the three header strings, the four content strings and
                // DeveloperExperimentId. Each is held until after EventWriteTransfer.
                fixed(ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var expIdLength))
                fixed(ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var userIdLength))
                fixed(ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var correlationVectorLength))
                fixed(ushort* contentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentId, out var contentIdLength))
                fixed(ushort* contentType = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentType, out var contentTypeLength))
                fixed(ushort* contentName = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentName, out var contentNameLength))
                fixed(ushort* contentSource = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.ContentSource, out var contentSourceLength))
                fixed(ushort* developerExperimentId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.DeveloperExperimentId, out var developerExperimentIdLength))
                {
                    traceEventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    traceEventBuilder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    traceEventBuilder.AppendUInt16KeyValuePair((ushort*)(&eventType), "type"u8);
                    traceEventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    traceEventBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    // Appends args.Metadata after the header fields and before the data group, in
                    // the same position as in every other overload.
                    using var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref traceEventBuilder.GetPinnableReference(), args.Metadata);
					// The count 6 covers the four content strings, slot and devExpId, in that
					// order.
					traceEventBuilder.AppendParametersGroup("data"u8, 6);
                    traceEventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&slotNumber, "slot"u8);
                    // DeveloperExperimentId is written under the shorter key "devExpId", as the
                    // last field of the data group.
                    traceEventBuilder.AppendWStringKeyValuePair(developerExperimentId, developerExperimentIdLength, "devExpId"u8);
                    traceEventBuilder.EventWriteTransfer(MicrosoftStore);
                }
			}
            finally
            {			
				// Disposes the builder whether or not the event was sent.
				traceEventBuilder.Dispose();
			}
        }

		/// <summary>
		/// Emits a DebugV1 record, version 1, whose data group holds a single Message string.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public unsafe void Write(LinkedEvent.DebugV1 args)
		{
			// This is the only overload shown that uses the TELEMETRY keyword instead of
			// CRITICAL_DATA. Channel, level and opcode match the others.
			TraceEventBuilder traceEventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.TELEMETRY);
			try
			{
				// As in the other overloads, the enabled check comes before any field of args is
				// read.
				if (!traceEventBuilder.IsEnabledFor(MicrosoftStore)) return;
				
                ulong privTags = PDT.ProductAndServiceUsage;
                int version = 1;
                // This record copies no numeric Data fields. Only the header's sequence numbers
                // are taken from args.
                LinkedEventType eventType = LinkedEventType.Debug;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;

                // Pins the three header strings and the message. Message is the only data string
                // in this record.
                fixed(ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var expIdLength))
                fixed(ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var userIdLength))
                fixed(ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var correlationVectorLength))
                fixed(ushort* message = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Data.Message, out var messageLength))
                {
                    traceEventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    traceEventBuilder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    traceEventBuilder.AppendUInt16KeyValuePair((ushort*)(&eventType), "type"u8);
                    traceEventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    traceEventBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    // Metadata is appended the same way as in the other kinds, so its fields sit
                    // in the same place in every LinkedEvent.
                    using var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref traceEventBuilder.GetPinnableReference(), args.Metadata);
					// The count 1 covers the single Message pair that follows.
					traceEventBuilder.AppendParametersGroup("data"u8, 1);
                    traceEventBuilder.AppendWStringKeyValuePair(message, messageLength, "Message"u8);
                    // The event is written while the message pin and the Metadata result are both
                    // still live.
                    traceEventBuilder.EventWriteTransfer(MicrosoftStore);
                }
			}
            finally
            {			
				// Disposal happens on every exit path.
				traceEventBuilder.Dispose();
			}
        }

		/// <summary>
		/// Emits a DownloadCompletedV1 record, version 1, whose data group holds only a
		/// CompletionType result.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
		[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public unsafe void Write(LinkedEvent.DownloadCompletedV1 args)
		{
			// Uses the CRITICAL_DATA keyword, like the content and collection overloads.
			TraceEventBuilder traceEventBuilder = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA);
			try
			{
				// When the builder is not enabled for MicrosoftStore, the method returns without
				// reading args.
				if (!traceEventBuilder.IsEnabledFor(MicrosoftStore)) return;
				
                ulong privTags = PDT.ProductAndServiceUsage;
                int version = 1;
                LinkedEventType eventType = LinkedEventType.DownloadCompleted;
                int sequenceNumber = args.SequenceNumber;
                int parentSequenceNumber = args.ParentSequenceNumber;
                // The result enum is copied into a local so that its address can be taken for the
                // append call below.
                CompletionType result = args.Data.Result;

                // Only the three header strings are pinned, because this record's data group has
                // no string fields.
                fixed(ushort* expId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var expIdLength))
                fixed(ushort* userId = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var userIdLength))
                fixed(ushort* correlationVector = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var correlationVectorLength))
                {
                    traceEventBuilder.AppendEventTagAndName(EventTags.None, "LinkedEvent"u8);
                    traceEventBuilder.AppendUInt64KeyValuePair(&privTags, "PartA_PrivTags"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&version, "ver"u8);
                    traceEventBuilder.AppendUInt16KeyValuePair((ushort*)(&eventType), "type"u8);
                    traceEventBuilder.AppendParametersGroup("PartAExt_app"u8, 2);
                    traceEventBuilder.AppendWStringKeyValuePair(expId, expIdLength, "expId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(userId, userIdLength, "userId"u8);
                    traceEventBuilder.AppendWStringKeyValuePair(correlationVector, correlationVectorLength, "__TlgCV__"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&sequenceNumber, "seq"u8);
                    traceEventBuilder.AppendInt32KeyValuePair(&parentSequenceNumber, "pSeq"u8);
                    // Metadata follows pSeq here, exactly as in the other overloads.
                    using var extensionData = TelemetryExtensionDataHelper.Append7081D6955BCD0F95AE88023BE7883911(ref traceEventBuilder.GetPinnableReference(), args.Metadata);
					// The count 1 covers the single result pair.
					traceEventBuilder.AppendParametersGroup("data"u8, 1);
                    // The result local is read through a byte pointer, so the "result" field
                    // carries one byte of the enum.
                    traceEventBuilder.AppendUInt8KeyValuePair((byte*)(&result), "result"u8);
                    // Writes the event to MicrosoftStore. The Metadata result is disposed when
                    // this block ends.
                    traceEventBuilder.EventWriteTransfer(MicrosoftStore);
                }
			}
            finally
            {			
				// Runs on the enabled path, the disabled early return and any exception alike.
				traceEventBuilder.Dispose();
			}
        }
    }
}
