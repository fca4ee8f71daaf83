#pragma warning disable
namespace ElteNo.Instrumentation
{
    using System;
    using System.Diagnostics;
    using Microsoft.Telemetry;
    using Microsoft.Telemetry.InteropServices;
    using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
    using Microsoft.Marketplace.Storefront.Telemetry.Events;

    [GeneratedTelemetryEvents(SourceAssemblyName = "Microsoft.Marketplace.Storefront.Telemetry.Contracts")]
    public sealed partial class StoreAsimovLogger : IDisposable
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode, System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private static class EnumFormatter
        {
            public static string FormatByName(global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult value)
            {
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult.Unknown)
                {
                    return "Unknown";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult.Cancel)
                {
                    return "Cancel";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult.Error)
                {
                    return "Error";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult.TimeoutError)
                {
                    return "TimeoutError";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult.Success)
                {
                    return "Success";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.ScenarioResult.ActionRequired)
                {
                    return "ActionRequired";
                }
                return string.Empty;
            }
            public static string FormatByName(global::Microsoft.Marketplace.Storefront.Telemetry.Events.PasswordBypass value)
            {
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PasswordBypass.No)
                {
                    return "No";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PasswordBypass.Yes)
                {
                    return "Yes";
                }
                return string.Empty;
            }
            public static string FormatByName(global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario value)
            {
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.Unknown)
                {
                    return "Unknown";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.CartPurchase)
                {
                    return "CartPurchase";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.Purchase)
                {
                    return "Purchase";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.Xbox360Purchase)
                {
                    return "Xbox360Purchase";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.Redeem)
                {
                    return "Redeem";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.GiftPurchase)
                {
                    return "GiftPurchase";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.WriteRatingsAndReview)
                {
                    return "WriteRatingsAndReview";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.PushToInstall)
                {
                    return "PushToInstall";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.PurchaseWithPushToInstall)
                {
                    return "PurchaseWithPushToInstall";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.PrePurchaseWithInstall)
                {
                    return "PrePurchaseWithInstall";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.SmartInstall)
                {
                    return "SmartInstall";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.RewardsOffer)
                {
                    return "RewardsOffer";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.CompleteChallengeRequest)
                {
                    return "CompleteChallengeRequest";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.XbetSurvey)
                {
                    return "XbetSurvey";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.Scenario.ExtendedAppRestore)
                {
                    return "ExtendedAppRestore";
                }
                return string.Empty;
            }
            public static string FormatByName(global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseType value)
            {
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseType.Paid)
                {
                    return "Paid";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseType.Trial)
                {
                    return "Trial";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseType.Free)
                {
                    return "Free";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseType.Enterprise)
                {
                    return "Enterprise";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseType.DeviceEntitlement)
                {
                    return "DeviceEntitlement";
                }
                return string.Empty;
            }
            public static string FormatByName(global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseOrigination value)
            {
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseOrigination.StoreApp)
                {
                    return "StoreApp";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.PurchaseOrigination.SDK)
                {
                    return "SDK";
                }
                return string.Empty;
            }
            public static string FormatByName(global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage value)
            {
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Unknown)
                {
                    return "Unknown";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Registered)
                {
                    return "Registered";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Unregistered)
                {
                    return "Unregistered";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Running)
                {
                    return "Running";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Cancelled)
                {
                    return "Cancelled";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Completed)
                {
                    return "Completed";
                }
                if (value == global::Microsoft.Marketplace.Storefront.Telemetry.Events.BackgroundTaskStage.Failure)
                {
                    return "Failure";
                }
                return string.Empty;
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
        [DebuggerNonUserCode, System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private static class TelemetryExtensionDataHelper
        {
            public static unsafe ExtensionDataBuilder Append7081D6955BCD0F95AE88023BE7883911(
               scoped ref TraceEventBuilder eventBuilder,
               object[] extensionData)
            {
                ExtensionDataBuilder extensionDataBuilder = ExtensionDataBuilder.Create();

                eventBuilder.AppendParametersGroup("metadata"u8, checked((byte)extensionData.Length));
                foreach (var extensionDatum in extensionData)
                {
                    if (extensionDatum.GetType() == typeof(LinkedEventContext.CollectionV1))
                    {
                        LinkedEventContext.CollectionV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.CollectionV1>(extensionDatum);

                        int* version = default;
                        ushort* collectionId = default;
                        uint collectionIdLength = default;
                        int* collectionSlot = default;
                        int* itemSlot = default;
                        int* totalItems = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.CollectionId, ref collectionId, ref collectionIdLength);
                        extensionDataBuilder.AppendInt32(value.CollectionSlotNumber, ref collectionSlot);
                        extensionDataBuilder.AppendInt32(value.ItemSlotNumber, ref itemSlot);
                        extensionDataBuilder.AppendInt32(value.TotalItems, ref totalItems);
                        eventBuilder.AppendParametersGroup("Collection"u8, 5);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(collectionId, collectionIdLength, "id"u8);
                        eventBuilder.AppendInt32KeyValuePair(collectionSlot, "slot"u8);
                        eventBuilder.AppendInt32KeyValuePair(itemSlot, "itemSlot"u8);
                        eventBuilder.AppendInt32KeyValuePair(totalItems, "total"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.ContentV2))
                    {
                        LinkedEventContext.ContentV2 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.ContentV2>(extensionDatum);

                        int* version = default;
                        ushort* contentId = default;
                        uint contentIdLength = default;
                        ushort* contentType = default;
                        uint contentTypeLength = default;
                        ushort* contentName = default;
                        uint contentNameLength = default;
                        ushort* contentSource = default;
                        uint contentSourceLength = default;
                        int* slot = default;
                        extensionDataBuilder.AppendInt32(2, ref version);
                        extensionDataBuilder.AppendWString(value.ContentId, ref contentId, ref contentIdLength);
                        extensionDataBuilder.AppendWString(value.ContentType, ref contentType, ref contentTypeLength);
                        extensionDataBuilder.AppendWString(value.ContentName, ref contentName, ref contentNameLength);
                        extensionDataBuilder.AppendWString(value.ContentSource, ref contentSource, ref contentSourceLength);
                        extensionDataBuilder.AppendInt32(value.SlotNumber, ref slot);
                        eventBuilder.AppendParametersGroup("Content"u8, 6);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                        eventBuilder.AppendInt32KeyValuePair(slot, "slot"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.FilterSelectionV1))
                    {
                        LinkedEventContext.FilterSelectionV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.FilterSelectionV1>(extensionDatum);

                        PackedStructArrayBuilder packedSelections = PackedStructArrayBuilder.Create();
                        try
                        {
                            uint selectionsSizeInBytes = default;
                            byte* selectionsBuffer = default;
                            int* version = default;
                            bool* isDefault = default;
                            int* sequenceNumber = default;
                            foreach (FilterSelection v in value.FilterSelections)
                            {
                                packedSelections.AppendWString(StringMarshal.GetNotNullWStringSpan(v.FilterId));
                                packedSelections.AppendWString(StringMarshal.GetNotNullWStringSpan(v.FilterName));
                                packedSelections.AppendWString(StringMarshal.GetNotNullWStringSpan(v.SelectionId));
                                packedSelections.AppendWString(StringMarshal.GetNotNullWStringSpan(v.SelectionName));
                            }
                            extensionDataBuilder.AppendPooledByteArray(packedSelections.DangerousWriteElementCountAndGetArray(value.FilterSelections.Length, ref selectionsSizeInBytes), ref selectionsBuffer);
                            extensionDataBuilder.AppendInt32(1, ref version);
                            extensionDataBuilder.AppendBool(value.IsDefault, ref isDefault);
                            extensionDataBuilder.AppendInt32(value.FilterSelectedSequenceNumber, ref sequenceNumber);
                            eventBuilder.AppendParametersGroup("FilterSelection"u8, 4);
                            eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                            eventBuilder.AppendPackedStructArray("selections"u8, 4);
                            eventBuilder.AppendWStringPackedStructFieldInfo("filterId"u8);
                            eventBuilder.AppendWStringPackedStructFieldInfo("filterName"u8);
                            eventBuilder.AppendWStringPackedStructFieldInfo("selectionId"u8);
                            eventBuilder.AppendWStringPackedStructFieldInfo("selectionName"u8);
                            eventBuilder.AppendPackedStructBuffer(selectionsBuffer, selectionsSizeInBytes);
                            eventBuilder.AppendBoolKeyValuePair(isDefault, "default"u8);
                            eventBuilder.AppendInt32KeyValuePair(sequenceNumber, "seq"u8);
                        }
                        finally
                        {
                            packedSelections.Dispose();
                        }
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.GeneralV2))
                    {
                        LinkedEventContext.GeneralV2 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.GeneralV2>(extensionDatum);

                        int* version = default;
                        ushort* campaignId = default;
                        uint campaignIdLength = default;
                        ushort* optionalCampaignId = default;
                        uint optionalCampaignIdLength = default;
                        ushort* sourceUri = default;
                        uint sourceUriLength = default;
                        ushort* locale = default;
                        uint localeLength = default;
                        ushort* region = default;
                        uint regionLength = default;
                        ushort* microsoftUserId = default;
                        uint microsoftUserIdLength = default;
                        ushort* flightNames = default;
                        uint flightNamesLength = default;
                        ushort* assignmentContext = default;
                        uint assignmentContextLength = default;
                        ushort* treatmentAssignmentServiceGuid = default;
                        uint treatmentAssignmentServiceGuidLength = default;
                        bool* authPromptBeforePurchase = default;
                        extensionDataBuilder.AppendInt32(2, ref version);
                        extensionDataBuilder.AppendWString(value.CampaignId, ref campaignId, ref campaignIdLength);
                        extensionDataBuilder.AppendWString(value.OptionalCampaignId, ref optionalCampaignId, ref optionalCampaignIdLength);
                        extensionDataBuilder.AppendWString(value.SourceUri, ref sourceUri, ref sourceUriLength);
                        extensionDataBuilder.AppendWString(value.Locale, ref locale, ref localeLength);
                        extensionDataBuilder.AppendWString(value.Region, ref region, ref regionLength);
                        extensionDataBuilder.AppendWString(value.MicrosoftUserId, ref microsoftUserId, ref microsoftUserIdLength);
                        extensionDataBuilder.AppendWString(value.FlightNames, ref flightNames, ref flightNamesLength);
                        extensionDataBuilder.AppendWString(value.AssignmentContext, ref assignmentContext, ref assignmentContextLength);
                        extensionDataBuilder.AppendWString(value.TreatmentAssignmentServiceGuid, ref treatmentAssignmentServiceGuid, ref treatmentAssignmentServiceGuidLength);
                        extensionDataBuilder.AppendBool(value.AuthPromptBeforePurchase, ref authPromptBeforePurchase);
                        eventBuilder.AppendParametersGroup("General"u8, 11);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(campaignId, campaignIdLength, "cid"u8);
                        eventBuilder.AppendWStringKeyValuePair(optionalCampaignId, optionalCampaignIdLength, "ocid"u8);
                        eventBuilder.AppendWStringKeyValuePair(sourceUri, sourceUriLength, "src"u8);
                        eventBuilder.AppendWStringKeyValuePair(locale, localeLength, "locale"u8);
                        eventBuilder.AppendWStringKeyValuePair(region, regionLength, "region"u8);
                        eventBuilder.AppendWStringKeyValuePair(microsoftUserId, microsoftUserIdLength, "muid"u8);
                        eventBuilder.AppendWStringKeyValuePair(flightNames, flightNamesLength, "flights"u8);
                        eventBuilder.AppendWStringKeyValuePair(assignmentContext, assignmentContextLength, "assignmentContext"u8);
                        eventBuilder.AppendWStringKeyValuePair(treatmentAssignmentServiceGuid, treatmentAssignmentServiceGuidLength, "tasGuid"u8);
                        eventBuilder.AppendBoolKeyValuePair(authPromptBeforePurchase, "purchasePrompt"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.OrderV1))
                    {
                        LinkedEventContext.OrderV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.OrderV1>(extensionDatum);

                        int* version = default;
                        ushort* orderId = default;
                        uint orderIdLength = default;
                        byte* result = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.OrderId, ref orderId, ref orderIdLength);
                        extensionDataBuilder.AppendUInt8((byte)value.Result, ref result);
                        eventBuilder.AppendParametersGroup("Order"u8, 3);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(orderId, orderIdLength, "orderId"u8);
                        eventBuilder.AppendUInt8KeyValuePair(result, "result"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.PageV2))
                    {
                        LinkedEventContext.PageV2 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.PageV2>(extensionDatum);

                        int* version = default;
                        byte* pageType = default;
                        ushort* pageId = default;
                        uint pageIdLength = default;
                        ushort* pageUri = default;
                        uint pageUriLength = default;
                        ushort* pageTags = default;
                        uint pageTagsLength = default;
                        Guid* impressionGuid = default;
                        int* pageSequenceNumber = default;
                        extensionDataBuilder.AppendInt32(2, ref version);
                        extensionDataBuilder.AppendUInt8((byte)value.PageType, ref pageType);
                        extensionDataBuilder.AppendWString(value.PageId, ref pageId, ref pageIdLength);
                        extensionDataBuilder.AppendWString(value.PageUri, ref pageUri, ref pageUriLength);
                        extensionDataBuilder.AppendWString(value.PageTags, ref pageTags, ref pageTagsLength);
                        extensionDataBuilder.AppendGuid(value.ImpressionGuid, ref impressionGuid);
                        extensionDataBuilder.AppendInt32(value.PageSequenceNumber, ref pageSequenceNumber);
                        eventBuilder.AppendParametersGroup("Page"u8, 7);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendUInt8KeyValuePair(pageType, "type"u8);
                        eventBuilder.AppendWStringKeyValuePair(pageId, pageIdLength, "id"u8);
                        eventBuilder.AppendWStringKeyValuePair(pageUri, pageUriLength, "uri"u8);
                        eventBuilder.AppendWStringKeyValuePair(pageTags, pageTagsLength, "tags"u8);
                        eventBuilder.AppendGuidKeyValuePair(impressionGuid, "imp"u8);
                        eventBuilder.AppendInt32KeyValuePair(pageSequenceNumber, "seq"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.ParentContentV1))
                    {
                        LinkedEventContext.ParentContentV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.ParentContentV1>(extensionDatum);

                        int* version = default;
                        ushort* contentId = default;
                        uint contentIdLength = default;
                        ushort* contentType = default;
                        uint contentTypeLength = default;
                        ushort* contentName = default;
                        uint contentNameLength = default;
                        ushort* contentSource = default;
                        uint contentSourceLength = default;
                        int* slot = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.ContentId, ref contentId, ref contentIdLength);
                        extensionDataBuilder.AppendWString(value.ContentType, ref contentType, ref contentTypeLength);
                        extensionDataBuilder.AppendWString(value.ContentName, ref contentName, ref contentNameLength);
                        extensionDataBuilder.AppendWString(value.ContentSource, ref contentSource, ref contentSourceLength);
                        extensionDataBuilder.AppendInt32(value.SlotNumber, ref slot);
                        eventBuilder.AppendParametersGroup("ParentContent"u8, 6);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                        eventBuilder.AppendInt32KeyValuePair(slot, "slot"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.ProductV1))
                    {
                        LinkedEventContext.ProductV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.ProductV1>(extensionDatum);

                        int* version = default;
                        ushort* productId = default;
                        uint productIdLength = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.ProductId, ref productId, ref productIdLength);
                        eventBuilder.AppendParametersGroup("Product"u8, 2);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(productId, productIdLength, "pId"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.PurchaseV2))
                    {
                        LinkedEventContext.PurchaseV2 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.PurchaseV2>(extensionDatum);

                        int* version = default;
                        byte* purchaseType = default;
                        ushort* skuId = default;
                        uint skuIdLength = default;
                        ushort* availabilityId = default;
                        uint availabilityIdLength = default;
                        double* price = default;
                        extensionDataBuilder.AppendInt32(2, ref version);
                        extensionDataBuilder.AppendUInt8((byte)value.Type, ref purchaseType);
                        extensionDataBuilder.AppendWString(value.SkuId, ref skuId, ref skuIdLength);
                        extensionDataBuilder.AppendWString(value.AvailabilityId, ref availabilityId, ref availabilityIdLength);
                        extensionDataBuilder.AppendDouble(value.Price, ref price);
                        eventBuilder.AppendParametersGroup("Purchase"u8, 5);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendUInt8KeyValuePair(purchaseType, "type"u8);
                        eventBuilder.AppendWStringKeyValuePair(skuId, skuIdLength, "skuId"u8);
                        eventBuilder.AppendWStringKeyValuePair(availabilityId, availabilityIdLength, "availabilityId"u8);
                        eventBuilder.AppendDoubleKeyValuePair(price, "price"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.SearchQueryV1))
                    {
                        LinkedEventContext.SearchQueryV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.SearchQueryV1>(extensionDatum);

                        int* version = default;
                        ushort* query = default;
                        uint queryLength = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.Query, ref query, ref queryLength);
                        eventBuilder.AppendParametersGroup("SearchQuery"u8, 2);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(query, queryLength, "query"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.SearchSuggestionV1))
                    {
                        LinkedEventContext.SearchSuggestionV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.SearchSuggestionV1>(extensionDatum);

                        int* version = default;
                        ushort* contentId = default;
                        uint contentIdLength = default;
                        ushort* contentType = default;
                        uint contentTypeLength = default;
                        ushort* contentName = default;
                        uint contentNameLength = default;
                        int* slot = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.ContentId, ref contentId, ref contentIdLength);
                        extensionDataBuilder.AppendWString(value.ContentType, ref contentType, ref contentTypeLength);
                        extensionDataBuilder.AppendWString(value.ContentName, ref contentName, ref contentNameLength);
                        extensionDataBuilder.AppendInt32(value.SlotNumber, ref slot);
                        eventBuilder.AppendParametersGroup("SearchSuggestion"u8, 5);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                        eventBuilder.AppendInt32KeyValuePair(slot, "slot"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.SpotlightV1))
                    {
                        LinkedEventContext.SpotlightV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.SpotlightV1>(extensionDatum);

                        int* version = default;
                        ushort* contentId = default;
                        uint contentIdLength = default;
                        ushort* contentType = default;
                        uint contentTypeLength = default;
                        ushort* contentName = default;
                        uint contentNameLength = default;
                        ushort* contentSource = default;
                        uint contentSourceLength = default;
                        int* slot = default;
                        byte* viewMode = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendWString(value.ContentId, ref contentId, ref contentIdLength);
                        extensionDataBuilder.AppendWString(value.ContentType, ref contentType, ref contentTypeLength);
                        extensionDataBuilder.AppendWString(value.ContentName, ref contentName, ref contentNameLength);
                        extensionDataBuilder.AppendWString(value.ContentSource, ref contentSource, ref contentSourceLength);
                        extensionDataBuilder.AppendInt32(value.SlotNumber, ref slot);
                        extensionDataBuilder.AppendUInt8((byte)value.ViewMode, ref viewMode);
                        eventBuilder.AppendParametersGroup("Spotlight"u8, 7);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentId, contentIdLength, "contentId"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentType, contentTypeLength, "contentType"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentName, contentNameLength, "contentName"u8);
                        eventBuilder.AppendWStringKeyValuePair(contentSource, contentSourceLength, "contentSource"u8);
                        eventBuilder.AppendInt32KeyValuePair(slot, "slot"u8);
                        eventBuilder.AppendUInt8KeyValuePair(viewMode, "mode"u8);
                    }
                    else if (extensionDatum.GetType() == typeof(LinkedEventContext.BackgroundTaskV1))
                    {
                        LinkedEventContext.BackgroundTaskV1 value = System.Runtime.CompilerServices.Unsafe.As<LinkedEventContext.BackgroundTaskV1>(extensionDatum);

                        int* version = default;
                        byte* taskType = default;
                        extensionDataBuilder.AppendInt32(1, ref version);
                        extensionDataBuilder.AppendUInt8(value.Type, ref taskType);
                        eventBuilder.AppendParametersGroup("BackgroundTask"u8, 2);
                        eventBuilder.AppendInt32KeyValuePair(version, "ver"u8);
                        eventBuilder.AppendUInt8KeyValuePair(taskType, "type"u8);
                    }
                    else
                    {
                        ThrowNotSupportedExceptionForUnsupportedType();
                    }
                }

                return extensionDataBuilder;

                static void ThrowNotSupportedExceptionForUnsupportedType()
                {
                    throw new NotSupportedException("The type of the input telemetry extension data is not supported.");
                }
            }
        }
    }
}
