using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Runtime.CompilerServices;
using Microsoft.Marketplace.Storefront.Telemetry.Events;
using ElteNo.Interop.Microsoft;
using Microsoft.Telemetry;
using Microsoft.Telemetry.InteropServices;

namespace ElteNo.Instrumentation
{
  public sealed partial class StoreAsimovLogger
    : IDisposable
  {
    /// <summary>Writes the event.</summary>
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
    public unsafe void Write(PurchaseResult args)
    {
      using (var eb = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
      {
        if (!eb.IsEnabledFor(this.MicrosoftWindowsStore))
          return;
        ulong _Microsoft_Telemetry_PartA_PrivTags = PDT.ProductAndServiceUsage;
        fixed (ushort* Fixed__6 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var Length__6))
        fixed (ushort* Fixed__7 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlowId, out var Length__7))
        fixed (ushort* Fixed__8 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Result, out var Length__8))
        fixed (ushort* Fixed__9 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Message, out var Length__9))
        fixed (ushort* Fixed__10 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ProductType, out var Length__10))
        fixed (ushort* Fixed__11 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ProductLicenseType, out var Length__11))
        fixed (ushort* Fixed__12 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.UserId, out var Length__12))
        {
          eb.AppendEventTagAndName(EventTags.None, "PurchaseResult"u8);
          eb.AppendUInt64KeyValuePair(&_Microsoft_Telemetry_PartA_PrivTags, "PartA_PrivTags"u8);
          eb.AppendWStringKeyValuePair(Fixed__6, Length__6, "__TlgCV__"u8);
          eb.AppendWStringKeyValuePair(Fixed__7, Length__7, "flowId"u8);
          eb.AppendWStringKeyValuePair(Fixed__8, Length__8, "result"u8);
          eb.AppendWStringKeyValuePair(Fixed__9, Length__9, "message"u8);
          eb.AppendWStringKeyValuePair(Fixed__10, Length__10, "productType"u8);
          eb.AppendWStringKeyValuePair(Fixed__11, Length__11, "productLicenseType"u8);
          eb.AppendWStringKeyValuePair(Fixed__12, Length__12, "userId"u8);
          eb.EventWriteTransfer(this.MicrosoftWindowsStore);
        }
      }
    }

    /// <summary>Writes the event.</summary>
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
    public unsafe void Write(ReportApplication args)
    {
      using (var eb = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
      {
        if (!eb.IsEnabledFor(this.MicrosoftWindowsStorePartner))
          return;
        ulong _Microsoft_Telemetry_PartA_PrivTags = PDT.ProductAndServiceUsage;
        fixed (ushort* Fixed__6 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var Length__6))
        fixed (ushort* Fixed__7 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PageName, out var Length__7))
        fixed (ushort* Fixed__8 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PageType, out var Length__8))
        fixed (ushort* Fixed__9 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PageUri, out var Length__9))
        fixed (ushort* Fixed__10 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.IssueCategory, out var Length__10))
        fixed (ushort* Fixed__11 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Description, out var Length__11))
        fixed (ushort* Fixed__12 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AppVersion, out var Length__12))
        fixed (ushort* Fixed__13 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Product, out var Length__13))
        fixed (ushort* Fixed__14 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ImpressionGuid, out var Length__14))
        {
          eb.AppendEventTagAndName(EventTags.None, "ReportAppplication"u8);
          eb.AppendUInt64KeyValuePair(&_Microsoft_Telemetry_PartA_PrivTags, "PartA_PrivTags"u8);
          eb.AppendWStringKeyValuePair(Fixed__6, Length__6, "__TlgCV__"u8);
          eb.AppendWStringKeyValuePair(Fixed__7, Length__7, "_pageName"u8);
          eb.AppendWStringKeyValuePair(Fixed__8, Length__8, "_pageType"u8);
          eb.AppendWStringKeyValuePair(Fixed__9, Length__9, "_pageUri"u8);
          eb.AppendWStringKeyValuePair(Fixed__10, Length__10, "issueCategory"u8);
          eb.AppendWStringKeyValuePair(Fixed__11, Length__11, "description"u8);
          eb.AppendWStringKeyValuePair(Fixed__12, Length__12, "appVersion"u8);
          eb.AppendWStringKeyValuePair(Fixed__13, Length__13, "_product"u8);
          eb.AppendWStringKeyValuePair(Fixed__14, Length__14, "_impressionGuid"u8);
          eb.EventWriteTransfer(this.MicrosoftWindowsStorePartner);
        }
      }
    }

    /// <summary>Writes the event.</summary>
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
    public unsafe void Write(ReportError args)
    {
      using (var eb = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.MEASURES))
      {
        if (!eb.IsEnabledFor(this.MicrosoftWindowsStore))
          return;
        ulong _Microsoft_Telemetry_PartA_PrivTags = PDT.ProductAndServiceUsage;
        var __errorId = args.ErrorId;
        var __errorCode = args.ErrorCode;
        var __lineNumber = args.LineNumber;
        fixed (ushort* Fixed__4 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var Length__4))
        fixed (ushort* Fixed__5 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Message, out var Length__5))
        fixed (ushort* Fixed__6 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.MemberName, out var Length__6))
        fixed (ushort* Fixed__7 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FilePath, out var Length__7))
        {
          eb.AppendEventTagAndName(EventTags.None, "ReportError"u8);
          eb.AppendUInt64KeyValuePair(&_Microsoft_Telemetry_PartA_PrivTags, "PartA_PrivTags"u8);
          eb.AppendWStringKeyValuePair(Fixed__4, Length__4, "__TlgCV__"u8);
          eb.AppendInt32KeyValuePair(&__errorId, "errorId"u8);
          eb.AppendInt32KeyValuePair(&__errorCode, "errorCode"u8);
          eb.AppendWStringKeyValuePair(Fixed__5, Length__5, "logMessage"u8);
          eb.AppendInt32KeyValuePair(&__lineNumber, "lineNumber"u8);
          eb.AppendWStringKeyValuePair(Fixed__6, Length__6, "memberName"u8);
          eb.AppendWStringKeyValuePair(Fixed__7, Length__7, "filepath"u8);
          eb.EventWriteTransfer(this.MicrosoftWindowsStore);
        }
      }
    }

    /// <summary>Writes the event.</summary>
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
    public unsafe void Write(RestoreDeviceTask args)
    {
      using (var eb = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
      {
        if (!eb.IsEnabledFor(this.MicrosoftWindowsStore))
          return;
        ulong _Microsoft_Telemetry_PartA_PrivTags = PDT.ProductAndServiceUsage;
        var __numberOfAppsToRestore = args.NumberOfAppsToRestore;
        fixed (ushort* Fixed__3 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var Length__3))
        fixed (ushort* Fixed__4 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.OperationName, out var Length__4))
        {
          eb.AppendEventTagAndName(EventTags.None, "RestoreDeviceTask"u8);
          eb.AppendUInt64KeyValuePair(&_Microsoft_Telemetry_PartA_PrivTags, "PartA_PrivTags"u8);
          eb.AppendWStringKeyValuePair(Fixed__3, Length__3, "__TlgCV__"u8);
          eb.AppendWStringKeyValuePair(Fixed__4, Length__4, "operation"u8);
          eb.AppendInt32KeyValuePair(&__numberOfAppsToRestore, "numAppsToRestore"u8);
          eb.EventWriteTransfer(this.MicrosoftWindowsStore);
        }
      }
    }

    /// <summary>Writes the event.</summary>
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
    public unsafe void Write(ScenarioAuthentication args)
    {
      using (var eb = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
      {
        if (!eb.IsEnabledFor(this.MicrosoftWindowsStore))
          return;
        ulong _Microsoft_Telemetry_PartA_PrivTags = PDT.ProductAndServiceUsage;
        var __msaLessEligible = args.IsMsaLessEligible;
        fixed (ushort* Fixed__22 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var Length__22))
        fixed (ushort* Fixed__23 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var Length__23))
        fixed (ushort* Fixed__24 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var Length__24))
        fixed (ushort* Fixed__25 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out var Length__25))
        fixed (ushort* Fixed__26 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out var Length__26))
        fixed (ushort* Fixed__27 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out var Length__27))
        fixed (ushort* Fixed__28 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out var Length__28))
        fixed (ushort* Fixed__29 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out var Length__29))
        fixed (ushort* Fixed__30 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out var Length__30))
        fixed (ushort* Fixed__31 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.AuthenticationType), out var Length__31))
        fixed (ushort* Fixed__32 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.AuthenticationMethod), out var Length__32))
        fixed (ushort* Fixed__33 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.State), out var Length__33))
        fixed (ushort* Fixed__34 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ErrorCode, out var Length__34))
        fixed (ushort* Fixed__35 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.PasswordBypass), out var Length__35))
        fixed (ushort* Fixed__36 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out var Length__36))
        fixed (ushort* Fixed__37 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out var Length__37))
        fixed (ushort* Fixed__38 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out var Length__38))
        fixed (ushort* Fixed__39 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.Scenario), out var Length__39))
        fixed (ushort* Fixed__40 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out var Length__40))
        {
          eb.AppendEventTagAndName((EventTags)(MICROSOFT_EVENTTAG.CRITICAL_PERSISTENCE | MICROSOFT_EVENTTAG.REALTIME_LATENCY), "ScenarioAuthentication"u8);
          eb.AppendUInt64KeyValuePair(&_Microsoft_Telemetry_PartA_PrivTags, "PartA_PrivTags"u8);
          eb.AppendWStringKeyValuePair(Fixed__22, Length__22, "__TlgCV__"u8);
          eb.AppendParametersGroup("PartAExt_app"u8, 2);
          eb.AppendWStringKeyValuePair(Fixed__23, Length__23, "expId"u8);
          eb.AppendWStringKeyValuePair(Fixed__24, Length__24, "userId"u8);
          eb.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
          eb.AppendWStringKeyValuePair(Fixed__25, Length__25, "productId"u8);
          eb.AppendWStringKeyValuePair(Fixed__26, Length__26, "skuId"u8);
          eb.AppendWStringKeyValuePair(Fixed__27, Length__27, "availabilityId"u8);
          eb.AppendWStringKeyValuePair(Fixed__28, Length__28, "xbox360MediaId"u8);
          eb.AppendWStringKeyValuePair(Fixed__29, Length__29, "ver"u8);
          eb.AppendWStringKeyValuePair(Fixed__30, Length__30, "parentProductId"u8);
          eb.AppendWStringKeyValuePair(Fixed__31, Length__31, "authType"u8);
          eb.AppendWStringKeyValuePair(Fixed__32, Length__32, "authMethod"u8);
          eb.AppendWStringKeyValuePair(Fixed__33, Length__33, "state"u8);
          eb.AppendWStringKeyValuePair(Fixed__34, Length__34, "errorCode"u8);
          eb.AppendWStringKeyValuePair(Fixed__35, Length__35, "passwordBypass"u8);
          eb.AppendWStringKeyValuePair(Fixed__36, Length__36, "muid"u8);
          eb.AppendWStringKeyValuePair(Fixed__37, Length__37, "flightName"u8);
          eb.AppendWStringKeyValuePair(Fixed__38, Length__38, "assignmentContext"u8);
          eb.AppendBoolKeyValuePair(&__msaLessEligible, "msaLessEligible"u8);
          eb.AppendWStringKeyValuePair(Fixed__39, Length__39, "scenario"u8);
          eb.AppendWStringKeyValuePair(Fixed__40, Length__40, "callerApplicationId"u8);
          eb.EventWriteTransfer(this.MicrosoftWindowsStore);
        }
      }
    }

    /// <summary>Writes the event.</summary>
    [DebuggerNonUserCode]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
    public unsafe void Write(ScenarioBegin args)
    {
      using (var eb = TraceEventBuilder.Create(0, EventChannel.Operational, EventLevel.Verbose, EventOpcode.Info, EventTask.None, (EventKeywords)MICROSOFT_KEYWORD.CRITICAL_DATA))
      {
        if (!eb.IsEnabledFor(this.MicrosoftWindowsStore))
          return;
        ulong _Microsoft_Telemetry_PartA_PrivTags = PDT.ProductAndServiceUsage;
        var __msaLessEligible = args.IsMsaLessEligible;
        fixed (ushort* Fixed__22 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out var Length__22))
        fixed (ushort* Fixed__23 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out var Length__23))
        fixed (ushort* Fixed__24 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out var Length__24))
        fixed (ushort* Fixed__25 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out var Length__25))
        fixed (ushort* Fixed__26 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out var Length__26))
        fixed (ushort* Fixed__27 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out var Length__27))
        fixed (ushort* Fixed__28 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out var Length__28))
        fixed (ushort* Fixed__29 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out var Length__29))
        fixed (ushort* Fixed__30 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out var Length__30))
        fixed (ushort* Fixed__31 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.PurchaseType), out var Length__31))
        fixed (ushort* Fixed__32 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.PurchaseOrigination), out var Length__32))
        fixed (ushort* Fixed__33 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.StoreMarket, out var Length__33))
        fixed (ushort* Fixed__34 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Culture, out var Length__34))
        fixed (ushort* Fixed__35 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out var Length__35))
        fixed (ushort* Fixed__36 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out var Length__36))
        fixed (ushort* Fixed__37 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out var Length__37))
        fixed (ushort* Fixed__38 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(EnumFormatter.FormatByName(args.Scenario), out var Length__38))
        fixed (ushort* Fixed__39 = &StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out var Length__39))
        {
          eb.AppendEventTagAndName((EventTags)(MICROSOFT_EVENTTAG.CRITICAL_PERSISTENCE | MICROSOFT_EVENTTAG.REALTIME_LATENCY), "ScenarioBegin"u8);
          eb.AppendUInt64KeyValuePair(&_Microsoft_Telemetry_PartA_PrivTags, "PartA_PrivTags"u8);
          eb.AppendWStringKeyValuePair(Fixed__22, Length__22, "__TlgCV__"u8);
          eb.AppendParametersGroup("PartAExt_app"u8, 2);
          eb.AppendWStringKeyValuePair(Fixed__23, Length__23, "expId"u8);
          eb.AppendWStringKeyValuePair(Fixed__24, Length__24, "userId"u8);
          eb.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
          eb.AppendWStringKeyValuePair(Fixed__25, Length__25, "productId"u8);
          eb.AppendWStringKeyValuePair(Fixed__26, Length__26, "skuId"u8);
          eb.AppendWStringKeyValuePair(Fixed__27, Length__27, "availabilityId"u8);
          eb.AppendWStringKeyValuePair(Fixed__28, Length__28, "xbox360MediaId"u8);
          eb.AppendWStringKeyValuePair(Fixed__29, Length__29, "ver"u8);
          eb.AppendWStringKeyValuePair(Fixed__30, Length__30, "parentProductId"u8);
          eb.AppendWStringKeyValuePair(Fixed__31, Length__31, "purchaseType"u8);
          eb.AppendWStringKeyValuePair(Fixed__32, Length__32, "purchaseOrigination"u8);
          eb.AppendWStringKeyValuePair(Fixed__33, Length__33, "storeMarket"u8);
          eb.AppendWStringKeyValuePair(Fixed__34, Length__34, "culture"u8);
          eb.AppendWStringKeyValuePair(Fixed__35, Length__35, "muid"u8);
          eb.AppendWStringKeyValuePair(Fixed__36, Length__36, "flightName"u8);
          eb.AppendWStringKeyValuePair(Fixed__37, Length__37, "assignmentContext"u8);
          eb.AppendBoolKeyValuePair(&__msaLessEligible, "msaLessEligible"u8);
          eb.AppendWStringKeyValuePair(Fixed__38, Length__38, "scenario"u8);
          eb.AppendWStringKeyValuePair(Fixed__39, Length__39, "callerApplicationId"u8);
          eb.EventWriteTransfer(this.MicrosoftWindowsStore);
        }
      }
    }
  }
}
