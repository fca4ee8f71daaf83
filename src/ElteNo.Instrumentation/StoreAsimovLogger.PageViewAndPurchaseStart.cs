namespace ElteNo.Instrumentation
{
    using System;
    using System.CodeDom.Compiler;
    using ElteNo.Interop.Microsoft;
    
    public sealed partial class StoreAsimovLogger : System.IDisposable
    {
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.PageView args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, ((System.Diagnostics.Tracing.EventKeywords)(MICROSOFT_KEYWORD.CRITICAL_DATA)));
            try
            {
                if ((builder.IsEnabledFor(this.MicrosoftStore) == false))
                {
                    return;
                }
                System.UInt64 __TlgPrivacyTags__ = PDT.ProductAndServiceUsage;
                System.Int32 ViewInfo_ResolutionHeight_value = args.ViewInfo.ResolutionHeight;
                System.Int32 ViewInfo_ResolutionWidth_value = args.ViewInfo.ResolutionWidth;
                System.Int32 ViewInfo_ViewportHeight_value = args.ViewInfo.ViewportHeight;
                System.Int32 ViewInfo_ViewportWidth_value = args.ViewInfo.ViewportWidth;
                System.Int32 ViewInfo_ScreenState_value = args.ViewInfo.ScreenState;
                System.Int32 ViewInfo_Behavior_value = args.ViewInfo.Behavior;
                System.Boolean IsUserEngagementPageView_value = args.IsUserEngagementPageView;
                System.Boolean IsAadSignedIn_value = args.IsAadSignedIn;
                System.Boolean IsMsaSignedIn_value = args.IsMsaSignedIn;
                System.UInt32 CorrelationVector_strlen_value;
                fixed (ushort* CorrelationVector_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out CorrelationVector_strlen_value))
                {
                    System.UInt32 CorrelationVectorRoot_strlen_value;
                    fixed (ushort* CorrelationVectorRoot_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out CorrelationVectorRoot_strlen_value))
                    {
                        System.UInt32 ApplicationInfo_ExpId_strlen_value;
                        fixed (ushort* ApplicationInfo_ExpId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out ApplicationInfo_ExpId_strlen_value))
                        {
                            System.UInt32 ApplicationInfo_UserId_strlen_value;
                            fixed (ushort* ApplicationInfo_UserId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out ApplicationInfo_UserId_strlen_value))
                            {
                                System.UInt32 ViewInfo_ImpressionGuid_strlen_value;
                                fixed (ushort* ViewInfo_ImpressionGuid_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.ImpressionGuid, out ViewInfo_ImpressionGuid_strlen_value))
                                {
                                    System.UInt32 ViewInfo_Uri_strlen_value;
                                    fixed (ushort* ViewInfo_Uri_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.Uri, out ViewInfo_Uri_strlen_value))
                                    {
                                        System.UInt32 ViewInfo_ReferrerUri_strlen_value;
                                        fixed (ushort* ViewInfo_ReferrerUri_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.ReferrerUri, out ViewInfo_ReferrerUri_strlen_value))
                                        {
                                            System.UInt32 ViewInfo_PageName_strlen_value;
                                            fixed (ushort* ViewInfo_PageName_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.PageName, out ViewInfo_PageName_strlen_value))
                                            {
                                                System.UInt32 ViewInfo_PageType_strlen_value;
                                                fixed (ushort* ViewInfo_PageType_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.PageType, out ViewInfo_PageType_strlen_value))
                                                {
                                                    System.UInt32 ViewInfo_PageTags_strlen_value;
                                                    fixed (ushort* ViewInfo_PageTags_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.PageTags, out ViewInfo_PageTags_strlen_value))
                                                    {
                                                        System.UInt32 ViewInfo_Market_strlen_value;
                                                        fixed (ushort* ViewInfo_Market_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.Market, out ViewInfo_Market_strlen_value))
                                                        {
                                                            System.UInt32 ViewInfo_Region_strlen_value;
                                                            fixed (ushort* ViewInfo_Region_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.Region, out ViewInfo_Region_strlen_value))
                                                            {
                                                                System.UInt32 ViewInfo_Product_strlen_value;
                                                                fixed (ushort* ViewInfo_Product_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.Product, out ViewInfo_Product_strlen_value))
                                                                {
                                                                    System.UInt32 ViewInfo_ActionType_strlen_value;
                                                                    fixed (ushort* ViewInfo_ActionType_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.ActionType, out ViewInfo_ActionType_strlen_value))
                                                                    {
                                                                        System.UInt32 ViewInfo_Content_strlen_value;
                                                                        fixed (ushort* ViewInfo_Content_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.Content, out ViewInfo_Content_strlen_value))
                                                                        {
                                                                            System.UInt32 ViewInfo_Version_strlen_value;
                                                                            fixed (ushort* ViewInfo_Version_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ViewInfo.Version, out ViewInfo_Version_strlen_value))
                                                                            {
                                                                                System.UInt32 Muid_strlen_value;
                                                                                fixed (ushort* Muid_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out Muid_strlen_value))
                                                                                {
                                                                                    System.UInt32 FlightName_strlen_value;
                                                                                    fixed (ushort* FlightName_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out FlightName_strlen_value))
                                                                                    {
                                                                                        System.UInt32 AssignmentContext_strlen_value;
                                                                                        fixed (ushort* AssignmentContext_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out AssignmentContext_strlen_value))
                                                                                        {
                                                                                            System.UInt32 TasGuid_strlen_value;
                                                                                            fixed (ushort* TasGuid_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.TasGuid, out TasGuid_strlen_value))
                                                                                            {
                                                                                                builder.AppendEventTagAndName(unchecked((System.Diagnostics.Tracing.EventTags) (0)), "PageView"u8);
                                                                                                builder.AppendUInt64KeyValuePair(&__TlgPrivacyTags__, "PartA_PrivTags"u8);
                                                                                                builder.AppendWStringKeyValuePair(CorrelationVector_pinner, CorrelationVector_strlen_value, "__TlgCV__"u8);
                                                                                                builder.AppendWStringKeyValuePair(CorrelationVectorRoot_pinner, CorrelationVectorRoot_strlen_value, "correlationVectorRoot"u8);
                                                                                                builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                                                builder.AppendWStringKeyValuePair(ApplicationInfo_ExpId_pinner, ApplicationInfo_ExpId_strlen_value, "expId"u8);
                                                                                                builder.AppendWStringKeyValuePair(ApplicationInfo_UserId_pinner, ApplicationInfo_UserId_strlen_value, "userId"u8);
                                                                                                builder.AppendParametersGroup("PartB_PageView"u8, 18);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_ImpressionGuid_pinner, ViewInfo_ImpressionGuid_strlen_value, "impressionGuid"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_Uri_pinner, ViewInfo_Uri_strlen_value, "uri"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_ReferrerUri_pinner, ViewInfo_ReferrerUri_strlen_value, "referrerUri"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_PageName_pinner, ViewInfo_PageName_strlen_value, "pageName"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_PageType_pinner, ViewInfo_PageType_strlen_value, "pageType"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_PageTags_pinner, ViewInfo_PageTags_strlen_value, "pageTags"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_Market_pinner, ViewInfo_Market_strlen_value, "market"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_Region_pinner, ViewInfo_Region_strlen_value, "region"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_Product_pinner, ViewInfo_Product_strlen_value, "product"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_ActionType_pinner, ViewInfo_ActionType_strlen_value, "actionType"u8);
                                                                                                builder.AppendInt32KeyValuePair(&ViewInfo_ResolutionHeight_value, "resHeight"u8);
                                                                                                builder.AppendInt32KeyValuePair(&ViewInfo_ResolutionWidth_value, "resWidth"u8);
                                                                                                builder.AppendInt32KeyValuePair(&ViewInfo_ViewportHeight_value, "vpHeight"u8);
                                                                                                builder.AppendInt32KeyValuePair(&ViewInfo_ViewportWidth_value, "vpWidth"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_Content_pinner, ViewInfo_Content_strlen_value, "content"u8);
                                                                                                builder.AppendWStringKeyValuePair(ViewInfo_Version_pinner, ViewInfo_Version_strlen_value, "ver"u8);
                                                                                                builder.AppendInt32KeyValuePair(&ViewInfo_ScreenState_value, "screenState"u8);
                                                                                                builder.AppendInt32KeyValuePair(&ViewInfo_Behavior_value, "behavior"u8);
                                                                                                builder.AppendBoolKeyValuePair(&IsUserEngagementPageView_value, "cpv"u8);
                                                                                                builder.AppendBoolKeyValuePair(&IsAadSignedIn_value, "isAadSignedIn"u8);
                                                                                                builder.AppendBoolKeyValuePair(&IsMsaSignedIn_value, "isMsaSignedIn"u8);
                                                                                                builder.AppendWStringKeyValuePair(Muid_pinner, Muid_strlen_value, "muid"u8);
                                                                                                builder.AppendWStringKeyValuePair(FlightName_pinner, FlightName_strlen_value, "flightName"u8);
                                                                                                builder.AppendWStringKeyValuePair(AssignmentContext_pinner, AssignmentContext_strlen_value, "assignmentContext"u8);
                                                                                                builder.AppendWStringKeyValuePair(TasGuid_pinner, TasGuid_strlen_value, "tasguid"u8);
                                                                                                builder.EventWriteTransfer(this.MicrosoftStore, null, null);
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
            finally
            {
                builder.Dispose();
            }
        }
        
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseAttempt args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, ((System.Diagnostics.Tracing.EventKeywords)(MICROSOFT_KEYWORD.CRITICAL_DATA)));
            try
            {
                if ((builder.IsEnabledFor(this.MicrosoftWindowsStore) == false))
                {
                    return;
                }
                System.UInt64 __TlgPrivacyTags__ = PDT.ProductAndServiceUsage;
                System.UInt32 CorrelationVector_strlen_value;
                fixed (ushort* CorrelationVector_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out CorrelationVector_strlen_value))
                {
                    System.UInt32 FlowId_strlen_value;
                    fixed (ushort* FlowId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlowId, out FlowId_strlen_value))
                    {
                        System.UInt32 ProductId_strlen_value;
                        fixed (ushort* ProductId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ProductId, out ProductId_strlen_value))
                        {
                            System.UInt32 SkuId_strlen_value;
                            fixed (ushort* SkuId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.SkuId, out SkuId_strlen_value))
                            {
                                System.UInt32 AvailabilityId_strlen_value;
                                fixed (ushort* AvailabilityId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AvailabilityId, out AvailabilityId_strlen_value))
                                {
                                    System.UInt32 ProductType_strlen_value;
                                    fixed (ushort* ProductType_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ProductType, out ProductType_strlen_value))
                                    {
                                        System.UInt32 ProductLicenseType_strlen_value;
                                        fixed (ushort* ProductLicenseType_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ProductLicenseType, out ProductLicenseType_strlen_value))
                                        {
                                            System.UInt32 PageUri_strlen_value;
                                            fixed (ushort* PageUri_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PageUri, out PageUri_strlen_value))
                                            {
                                                System.UInt32 UserId_strlen_value;
                                                fixed (ushort* UserId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.UserId, out UserId_strlen_value))
                                                {
                                                    System.UInt32 StoreRegion_strlen_value;
                                                    fixed (ushort* StoreRegion_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.StoreRegion, out StoreRegion_strlen_value))
                                                    {
                                                        builder.AppendEventTagAndName(unchecked((System.Diagnostics.Tracing.EventTags) (0)), "PurchaseAttempt"u8);
                                                        builder.AppendUInt64KeyValuePair(&__TlgPrivacyTags__, "PartA_PrivTags"u8);
                                                        builder.AppendWStringKeyValuePair(CorrelationVector_pinner, CorrelationVector_strlen_value, "__TlgCV__"u8);
                                                        builder.AppendWStringKeyValuePair(FlowId_pinner, FlowId_strlen_value, "flowId"u8);
                                                        builder.AppendWStringKeyValuePair(ProductId_pinner, ProductId_strlen_value, "productId"u8);
                                                        builder.AppendWStringKeyValuePair(SkuId_pinner, SkuId_strlen_value, "skuId"u8);
                                                        builder.AppendWStringKeyValuePair(AvailabilityId_pinner, AvailabilityId_strlen_value, "availabilityId"u8);
                                                        builder.AppendWStringKeyValuePair(ProductType_pinner, ProductType_strlen_value, "productType"u8);
                                                        builder.AppendWStringKeyValuePair(ProductLicenseType_pinner, ProductLicenseType_strlen_value, "productLicenseType"u8);
                                                        builder.AppendWStringKeyValuePair(PageUri_pinner, PageUri_strlen_value, "pageUri"u8);
                                                        builder.AppendWStringKeyValuePair(UserId_pinner, UserId_strlen_value, "userId"u8);
                                                        builder.AppendWStringKeyValuePair(StoreRegion_pinner, StoreRegion_strlen_value, "storeRegion"u8);
                                                        builder.EventWriteTransfer(this.MicrosoftWindowsStore, null, null);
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
        
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseAuthentication args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, ((System.Diagnostics.Tracing.EventKeywords)(MICROSOFT_KEYWORD.CRITICAL_DATA)));
            try
            {
                if ((builder.IsEnabledFor(this.MicrosoftWindowsStore) == false))
                {
                    return;
                }
                System.UInt64 __TlgPrivacyTags__ = PDT.ProductAndServiceUsage;
                System.Boolean MsaLessEligible_value = args.IsMsaLessEligible;
                System.UInt32 CorrelationVector_strlen_value;
                fixed (ushort* CorrelationVector_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out CorrelationVector_strlen_value))
                {
                    System.UInt32 CorrelationVectorRoot_strlen_value;
                    fixed (ushort* CorrelationVectorRoot_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out CorrelationVectorRoot_strlen_value))
                    {
                        System.UInt32 ApplicationInfo_ExpId_strlen_value;
                        fixed (ushort* ApplicationInfo_ExpId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out ApplicationInfo_ExpId_strlen_value))
                        {
                            System.UInt32 ApplicationInfo_UserId_strlen_value;
                            fixed (ushort* ApplicationInfo_UserId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out ApplicationInfo_UserId_strlen_value))
                            {
                                System.UInt32 PurchaseInfo_ProductId_strlen_value;
                                fixed (ushort* PurchaseInfo_ProductId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out PurchaseInfo_ProductId_strlen_value))
                                {
                                    System.UInt32 PurchaseInfo_SkuId_strlen_value;
                                    fixed (ushort* PurchaseInfo_SkuId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out PurchaseInfo_SkuId_strlen_value))
                                    {
                                        System.UInt32 PurchaseInfo_AvailabilityId_strlen_value;
                                        fixed (ushort* PurchaseInfo_AvailabilityId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out PurchaseInfo_AvailabilityId_strlen_value))
                                        {
                                            System.UInt32 PurchaseInfo_Xbox360MediaId_strlen_value;
                                            fixed (ushort* PurchaseInfo_Xbox360MediaId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out PurchaseInfo_Xbox360MediaId_strlen_value))
                                            {
                                                System.UInt32 PurchaseInfo_Version_strlen_value;
                                                fixed (ushort* PurchaseInfo_Version_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out PurchaseInfo_Version_strlen_value))
                                                {
                                                    System.UInt32 PurchaseInfo_ParentProductId_strlen_value;
                                                    fixed (ushort* PurchaseInfo_ParentProductId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out PurchaseInfo_ParentProductId_strlen_value))
                                                    {
                                                        System.UInt32 AuthType_strlen_value;
                                                        fixed (ushort* AuthType_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.AuthenticationType), out AuthType_strlen_value))
                                                        {
                                                            System.UInt32 AuthMethod_strlen_value;
                                                            fixed (ushort* AuthMethod_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.AuthenticationMethod), out AuthMethod_strlen_value))
                                                            {
                                                                System.UInt32 State_strlen_value;
                                                                fixed (ushort* State_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.State), out State_strlen_value))
                                                                {
                                                                    System.UInt32 ErrorCode_strlen_value;
                                                                    fixed (ushort* ErrorCode_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ErrorCode, out ErrorCode_strlen_value))
                                                                    {
                                                                        System.UInt32 PasswordBypass_strlen_value;
                                                                        fixed (ushort* PasswordBypass_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.PasswordBypass), out PasswordBypass_strlen_value))
                                                                        {
                                                                            System.UInt32 Muid_strlen_value;
                                                                            fixed (ushort* Muid_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out Muid_strlen_value))
                                                                            {
                                                                                System.UInt32 FlightName_strlen_value;
                                                                                fixed (ushort* FlightName_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out FlightName_strlen_value))
                                                                                {
                                                                                    System.UInt32 AssignmentContext_strlen_value;
                                                                                    fixed (ushort* AssignmentContext_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out AssignmentContext_strlen_value))
                                                                                    {
                                                                                        System.UInt32 Scenario_strlen_value;
                                                                                        fixed (ushort* Scenario_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.Scenario), out Scenario_strlen_value))
                                                                                        {
                                                                                            System.UInt32 CallerApplicationId_strlen_value;
                                                                                            fixed (ushort* CallerApplicationId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out CallerApplicationId_strlen_value))
                                                                                            {
                                                                                                builder.AppendEventTagAndName(((System.Diagnostics.Tracing.EventTags)(MICROSOFT_EVENTTAG.CRITICAL_PERSISTENCE | MICROSOFT_EVENTTAG.REALTIME_LATENCY)), "PurchaseAuthentication"u8);
                                                                                                builder.AppendUInt64KeyValuePair(&__TlgPrivacyTags__, "PartA_PrivTags"u8);
                                                                                                builder.AppendWStringKeyValuePair(CorrelationVector_pinner, CorrelationVector_strlen_value, "__TlgCV__"u8);
                                                                                                builder.AppendWStringKeyValuePair(CorrelationVectorRoot_pinner, CorrelationVectorRoot_strlen_value, "correlationVectorRoot"u8);
                                                                                                builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                                                builder.AppendWStringKeyValuePair(ApplicationInfo_ExpId_pinner, ApplicationInfo_ExpId_strlen_value, "expId"u8);
                                                                                                builder.AppendWStringKeyValuePair(ApplicationInfo_UserId_pinner, ApplicationInfo_UserId_strlen_value, "userId"u8);
                                                                                                builder.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
                                                                                                builder.AppendWStringKeyValuePair(PurchaseInfo_ProductId_pinner, PurchaseInfo_ProductId_strlen_value, "productId"u8);
                                                                                                builder.AppendWStringKeyValuePair(PurchaseInfo_SkuId_pinner, PurchaseInfo_SkuId_strlen_value, "skuId"u8);
                                                                                                builder.AppendWStringKeyValuePair(PurchaseInfo_AvailabilityId_pinner, PurchaseInfo_AvailabilityId_strlen_value, "availabilityId"u8);
                                                                                                builder.AppendWStringKeyValuePair(PurchaseInfo_Xbox360MediaId_pinner, PurchaseInfo_Xbox360MediaId_strlen_value, "xbox360MediaId"u8);
                                                                                                builder.AppendWStringKeyValuePair(PurchaseInfo_Version_pinner, PurchaseInfo_Version_strlen_value, "ver"u8);
                                                                                                builder.AppendWStringKeyValuePair(PurchaseInfo_ParentProductId_pinner, PurchaseInfo_ParentProductId_strlen_value, "parentProductId"u8);
                                                                                                builder.AppendWStringKeyValuePair(AuthType_pinner, AuthType_strlen_value, "authType"u8);
                                                                                                builder.AppendWStringKeyValuePair(AuthMethod_pinner, AuthMethod_strlen_value, "authMethod"u8);
                                                                                                builder.AppendWStringKeyValuePair(State_pinner, State_strlen_value, "state"u8);
                                                                                                builder.AppendWStringKeyValuePair(ErrorCode_pinner, ErrorCode_strlen_value, "errorCode"u8);
                                                                                                builder.AppendWStringKeyValuePair(PasswordBypass_pinner, PasswordBypass_strlen_value, "passwordBypass"u8);
                                                                                                builder.AppendWStringKeyValuePair(Muid_pinner, Muid_strlen_value, "muid"u8);
                                                                                                builder.AppendWStringKeyValuePair(FlightName_pinner, FlightName_strlen_value, "flightName"u8);
                                                                                                builder.AppendWStringKeyValuePair(AssignmentContext_pinner, AssignmentContext_strlen_value, "assignmentContext"u8);
                                                                                                builder.AppendBoolKeyValuePair(&MsaLessEligible_value, "msaLessEligible"u8);
                                                                                                builder.AppendWStringKeyValuePair(Scenario_pinner, Scenario_strlen_value, "scenario"u8);
                                                                                                builder.AppendWStringKeyValuePair(CallerApplicationId_pinner, CallerApplicationId_strlen_value, "callerApplicationId"u8);
                                                                                                builder.EventWriteTransfer(this.MicrosoftWindowsStore, null, null);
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
            finally
            {
                builder.Dispose();
            }
        }
        
        [GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public unsafe void Write(Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseBegin args)
        {
            Microsoft.Telemetry.TraceEventBuilder builder = Microsoft.Telemetry.TraceEventBuilder.Create(0, System.Diagnostics.Tracing.EventChannel.Operational, System.Diagnostics.Tracing.EventLevel.Verbose, System.Diagnostics.Tracing.EventOpcode.Info, System.Diagnostics.Tracing.EventTask.None, ((System.Diagnostics.Tracing.EventKeywords)(MICROSOFT_KEYWORD.CRITICAL_DATA)));
            try
            {
                if ((builder.IsEnabledFor(this.MicrosoftStore) == false))
                {
                    return;
                }
                System.UInt64 __TlgPrivacyTags__ = PDT.ProductAndServiceUsage;
                System.Boolean MsaLessEligible_value = args.IsMsaLessEligible;
                System.Boolean AuthPromptBeforePurchase_value = args.AuthPromptBeforePurchase;
                System.UInt32 CorrelationVector_strlen_value;
                fixed (ushort* CorrelationVector_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVector, out CorrelationVector_strlen_value))
                {
                    System.UInt32 CorrelationVectorRoot_strlen_value;
                    fixed (ushort* CorrelationVectorRoot_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CorrelationVectorRoot, out CorrelationVectorRoot_strlen_value))
                    {
                        System.UInt32 ApplicationInfo_ExpId_strlen_value;
                        fixed (ushort* ApplicationInfo_ExpId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.ExpId, out ApplicationInfo_ExpId_strlen_value))
                        {
                            System.UInt32 ApplicationInfo_UserId_strlen_value;
                            fixed (ushort* ApplicationInfo_UserId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.ApplicationInfo.UserId, out ApplicationInfo_UserId_strlen_value))
                            {
                                System.UInt32 PurchaseInfo_ProductId_strlen_value;
                                fixed (ushort* PurchaseInfo_ProductId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ProductId, out PurchaseInfo_ProductId_strlen_value))
                                {
                                    System.UInt32 PurchaseInfo_SkuId_strlen_value;
                                    fixed (ushort* PurchaseInfo_SkuId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.SkuId, out PurchaseInfo_SkuId_strlen_value))
                                    {
                                        System.UInt32 PurchaseInfo_AvailabilityId_strlen_value;
                                        fixed (ushort* PurchaseInfo_AvailabilityId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.AvailabilityId, out PurchaseInfo_AvailabilityId_strlen_value))
                                        {
                                            System.UInt32 PurchaseInfo_Xbox360MediaId_strlen_value;
                                            fixed (ushort* PurchaseInfo_Xbox360MediaId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Xbox360MediaId, out PurchaseInfo_Xbox360MediaId_strlen_value))
                                            {
                                                System.UInt32 PurchaseInfo_Version_strlen_value;
                                                fixed (ushort* PurchaseInfo_Version_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.Version, out PurchaseInfo_Version_strlen_value))
                                                {
                                                    System.UInt32 PurchaseInfo_ParentProductId_strlen_value;
                                                    fixed (ushort* PurchaseInfo_ParentProductId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.PurchaseInfo.ParentProductId, out PurchaseInfo_ParentProductId_strlen_value))
                                                    {
                                                        System.UInt32 PurchaseType_strlen_value;
                                                        fixed (ushort* PurchaseType_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.PurchaseType), out PurchaseType_strlen_value))
                                                        {
                                                            System.UInt32 PurchaseOrigination_strlen_value;
                                                            fixed (ushort* PurchaseOrigination_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.PurchaseOrigination), out PurchaseOrigination_strlen_value))
                                                            {
                                                                System.UInt32 StoreMarket_strlen_value;
                                                                fixed (ushort* StoreMarket_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.StoreMarket, out StoreMarket_strlen_value))
                                                                {
                                                                    System.UInt32 Culture_strlen_value;
                                                                    fixed (ushort* Culture_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Culture, out Culture_strlen_value))
                                                                    {
                                                                        System.UInt32 Muid_strlen_value;
                                                                        fixed (ushort* Muid_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.Muid, out Muid_strlen_value))
                                                                        {
                                                                            System.UInt32 FlightName_strlen_value;
                                                                            fixed (ushort* FlightName_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.FlightName, out FlightName_strlen_value))
                                                                            {
                                                                                System.UInt32 AssignmentContext_strlen_value;
                                                                                fixed (ushort* AssignmentContext_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.AssignmentContext, out AssignmentContext_strlen_value))
                                                                                {
                                                                                    System.UInt32 Scenario_strlen_value;
                                                                                    fixed (ushort* Scenario_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(StoreAsimovLogger.EnumFormatter.FormatByName(args.Scenario), out Scenario_strlen_value))
                                                                                    {
                                                                                        System.UInt32 CallerApplicationId_strlen_value;
                                                                                        fixed (ushort* CallerApplicationId_pinner = &Microsoft.Telemetry.InteropServices.StringMarshal.GetNotNullWStringPinnableReferenceAndLength(args.CallerApplicationId, out CallerApplicationId_strlen_value))
                                                                                        {
                                                                                            builder.AppendEventTagAndName(((System.Diagnostics.Tracing.EventTags)MICROSOFT_EVENTTAG.CRITICAL_PERSISTENCE), "PurchaseBegin"u8);
                                                                                            builder.AppendUInt64KeyValuePair(&__TlgPrivacyTags__, "PartA_PrivTags"u8);
                                                                                            builder.AppendWStringKeyValuePair(CorrelationVector_pinner, CorrelationVector_strlen_value, "__TlgCV__"u8);
                                                                                            builder.AppendWStringKeyValuePair(CorrelationVectorRoot_pinner, CorrelationVectorRoot_strlen_value, "correlationVectorRoot"u8);
                                                                                            builder.AppendParametersGroup("PartAExt_app"u8, 2);
                                                                                            builder.AppendWStringKeyValuePair(ApplicationInfo_ExpId_pinner, ApplicationInfo_ExpId_strlen_value, "expId"u8);
                                                                                            builder.AppendWStringKeyValuePair(ApplicationInfo_UserId_pinner, ApplicationInfo_UserId_strlen_value, "userId"u8);
                                                                                            builder.AppendParametersGroup("PartB_PurchaseUpdate"u8, 6);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseInfo_ProductId_pinner, PurchaseInfo_ProductId_strlen_value, "productId"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseInfo_SkuId_pinner, PurchaseInfo_SkuId_strlen_value, "skuId"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseInfo_AvailabilityId_pinner, PurchaseInfo_AvailabilityId_strlen_value, "availabilityId"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseInfo_Xbox360MediaId_pinner, PurchaseInfo_Xbox360MediaId_strlen_value, "xbox360MediaId"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseInfo_Version_pinner, PurchaseInfo_Version_strlen_value, "ver"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseInfo_ParentProductId_pinner, PurchaseInfo_ParentProductId_strlen_value, "parentProductId"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseType_pinner, PurchaseType_strlen_value, "purchaseType"u8);
                                                                                            builder.AppendWStringKeyValuePair(PurchaseOrigination_pinner, PurchaseOrigination_strlen_value, "purchaseOrigination"u8);
                                                                                            builder.AppendWStringKeyValuePair(StoreMarket_pinner, StoreMarket_strlen_value, "storeMarket"u8);
                                                                                            builder.AppendWStringKeyValuePair(Culture_pinner, Culture_strlen_value, "culture"u8);
                                                                                            builder.AppendWStringKeyValuePair(Muid_pinner, Muid_strlen_value, "muid"u8);
                                                                                            builder.AppendWStringKeyValuePair(FlightName_pinner, FlightName_strlen_value, "flightName"u8);
                                                                                            builder.AppendWStringKeyValuePair(AssignmentContext_pinner, AssignmentContext_strlen_value, "assignmentContext"u8);
                                                                                            builder.AppendBoolKeyValuePair(&MsaLessEligible_value, "msaLessEligible"u8);
                                                                                            builder.AppendWStringKeyValuePair(Scenario_pinner, Scenario_strlen_value, "scenario"u8);
                                                                                            builder.AppendWStringKeyValuePair(CallerApplicationId_pinner, CallerApplicationId_strlen_value, "callerApplicationId"u8);
                                                                                            builder.AppendBoolKeyValuePair(&AuthPromptBeforePurchase_value, "purchasePrompt"u8);
                                                                                            builder.EventWriteTransfer(this.MicrosoftStore, null, null);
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
            finally
            {
                builder.Dispose();
            }
        }
    }
}
