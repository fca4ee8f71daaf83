/*
 * Checks that StoreAsimovLogger turns Store telemetry objects into ETW events whose decoded form
 * matches exact tab-separated lines. Each test opens an EtwSession and writes through a logger
 * inside that logger's own using block, so the logger is disposed before session.Lines is read. It
 * then compares the whole list of lines, so a missing, extra or reordered field fails the test.
 * The cases cover a linked event with nested metadata, Windows Store metrics and scenarios, a
 * double field, and an app life-cycle event whose name differs from its type.
 */
using System;
using ElteNo.Instrumentation;
using Microsoft.Marketplace.Storefront.Telemetry.Contracts.Events.Metrics;
using Microsoft.Marketplace.Storefront.Telemetry.Events;
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
using Xunit;

namespace ElteNo.Tests;

/// <summary>
/// xUnit runs the tests of one collection one after another, and both ETW logger test classes share
/// this collection, so their sessions never overlap.
/// </summary>
[Collection("etw")]
public sealed class StoreAsimovLoggerTests
{
    [Fact]
    public void InstallFailedIsOneDecodedLineWithItsErrorAndExtensionData()
    {
        // The session is declared before the logger, so it is still open while the logger writes
        // and is disposed only after the assertion.
        using var session = new EtwSession();
        using (var logger = new StoreAsimovLogger())
        {
            // Metadata entries come out in list order, each prefixed by its kind and a ver=1
            // field. The second FilterSelection has no SelectionName, yet its selectionName field
            // is still written with an empty value.
            logger.Write(new LinkedEvent.InstallFailedV2
            {
                SequenceNumber = 3,
                ParentSequenceNumber = 1,
                ApplicationInfo = { ExpId = "exp", UserId = "user" },
                CorrelationVector = "cv.1",
                Metadata =
                [
                    new LinkedEventContext.CollectionV1 { CollectionId = "top", CollectionSlotNumber = 2, ItemSlotNumber = 5, TotalItems = 9 },
                    new LinkedEventContext.FilterSelectionV1
                    {
                        FilterSelections =
                        [
                            new FilterSelection { FilterId = "f1", FilterName = "Price", SelectionId = "s1", SelectionName = "Free" },
                            new FilterSelection { FilterId = "f2", FilterName = "Type", SelectionId = "s2" },
                        ],
                        IsDefault = true,
                        FilterSelectedSequenceNumber = 4,
                    },
                ],
                Data = { Error = { Type = "System.IO.IOException", HResult = -2147024893, Message = "Path not found" }, Result = (CompletionType)2 },
            });
        }

        // Result, cast from 2, is written as its number (data.result=2). The negative HResult
        // keeps its sign, -2147024893, rather than appearing as an unsigned code.
        Assert.Equal(
            [
                "Microsoft.Store\t0\t0\t17\t5\t0\t0\t0x800000000000\tLinkedEvent\tPartA_PrivTags=33554432\tver=2\ttype=0" +
                "\tPartAExt_app.expId=exp\tPartAExt_app.userId=user\t__TlgCV__=cv.1\tseq=3\tpSeq=1" +
                "\tmetadata.Collection.ver=1\tmetadata.Collection.id=top\tmetadata.Collection.slot=2\tmetadata.Collection.itemSlot=5\tmetadata.Collection.total=9" +
                "\tmetadata.FilterSelection.ver=1" +
                "\tmetadata.FilterSelection.selections[0].filterId=f1\tmetadata.FilterSelection.selections[0].filterName=Price" +
                "\tmetadata.FilterSelection.selections[0].selectionId=s1\tmetadata.FilterSelection.selections[0].selectionName=Free" +
                "\tmetadata.FilterSelection.selections[1].filterId=f2\tmetadata.FilterSelection.selections[1].filterName=Type" +
                "\tmetadata.FilterSelection.selections[1].selectionId=s2\tmetadata.FilterSelection.selections[1].selectionName=" +
                "\tmetadata.FilterSelection.default=true\tmetadata.FilterSelection.seq=4" +
                "\tdata.err.type=System.IO.IOException\tdata.err.hr=-2147024893\tdata.err.msg=Path not found\tdata.result=2",
            ],
            session.Lines);
    }

    [Fact]
    public void WindowsStoreEventsWriteCappedMillisecondsEnumNamesAndStructArrays()
    {
        using var session = new EtwSession();
        using (var logger = new StoreAsimovLogger())
        {
            // ReadyEventTime of 1500.7 ms is written as 1500, dropping the fraction. Thirty days
            // is 2,592,000,000 ms, which is past int.MaxValue, so it is written as 2147483647.
            logger.Write(new ReactBuynowPerformanceMetrics
            {
                CorrelationVector = "cv.2",
                ReadyEventTime = TimeSpan.FromMilliseconds(1500.7),
                WebViewNavigationCompletedTime = TimeSpan.FromDays(30),
                HttpResponseCode = 404,
            });
            // Unlike data.result in the linked event, State and Scenario are written by enum name.
            // Every unset string, including the PartA and PartB extension fields, still appears
            // with an empty value.
            logger.Write(new PurchaseCheckout { CorrelationVector = "cv.3", OrderId = "o1", State = ScenarioResult.TimeoutError, Scenario = Scenario.Redeem });
            // Each provider is written as providers[i].field with all six fields, defaults
            // included. ErrorCode 0x80070005 is written unsigned, as 2147942405.
            logger.Write(new AuthTokenRequestMetrics
            {
                CorrelationVector = "cv.4",
                ResponseErrorCode = 3,
                Providers =
                [
                    new AuthTokenProvider { Id = "msa", Authority = "consumers", IsSystemProvider = true },
                    new AuthTokenProvider { Id = "aad", ErrorMessage = "denied", ErrorCode = 0x80070005 },
                ],
            });
        }

        // One line per Write call, in the order the calls were made.
        Assert.Equal(
            [
                "Microsoft.Windows.Store\t0\t0\t17\t5\t0\t0\t0x400000000000\tReactBuynowPerformanceMetrics\tPartA_PrivTags=33554432\t__TlgCV__=cv.2" +
                "\treadyEventTime=1500\twebViewNavigationCompletedTime=2147483647\thttpResponseCode=404",
                "Microsoft.Windows.Store\t0\t0\t17\t5\t0\t0\t0x800000000000\tPurchaseCheckout\tPartA_PrivTags=33554432\t__TlgCV__=cv.3\tcorrelationVectorRoot=" +
                "\tPartAExt_app.expId=\tPartAExt_app.userId=\tPartB_PurchaseUpdate.productId=\tPartB_PurchaseUpdate.skuId=\tPartB_PurchaseUpdate.availabilityId=" +
                "\tPartB_PurchaseUpdate.xbox360MediaId=\tPartB_PurchaseUpdate.ver=\tPartB_PurchaseUpdate.parentProductId=\torderId=o1\tstate=TimeoutError" +
                "\terrorCode=\tmuid=\tflightName=\tassignmentContext=\tmsaLessEligible=false\tscenario=Redeem\tcallerApplicationId=",
                "Microsoft.Windows.Store\t0\t0\t17\t5\t0\t0\t0x400000000000\tAuthTokenRequestMetrics\tPartA_PrivTags=33554432\t__TlgCV__=cv.4" +
                "\tresponseStatus=\tpromptType=\thasWebAccount=false\twebPromptType=\tcorrelationId=\tresponseErrorMessage=\tresponseErrorCode=3" +
                "\tproviders[0].id=msa\tproviders[0].authority=consumers\tproviders[0].displayPurpose=\tproviders[0].isSystemProvider=true" +
                "\tproviders[0].errorMessage=\tproviders[0].errorCode=0" +
                "\tproviders[1].id=aad\tproviders[1].authority=\tproviders[1].displayPurpose=\tproviders[1].isSystemProvider=false" +
                "\tproviders[1].errorMessage=denied\tproviders[1].errorCode=2147942405",
            ],
            session.Lines);
    }

    [Fact]
    public void LinkedEventDoubleFieldsAreDecoded()
    {
        using var session = new EtwSession();
        using (var logger = new StoreAsimovLogger())
        {
            // SkuId keeps its leading zeros as text and Price 4.99 decodes back to 4.99. The unset
            // ParentSequenceNumber and Data.Type appear as 0, while the unset CorrelationVector
            // and app fields are empty.
            logger.Write(new LinkedEvent.PurchaseStartedV3 { SequenceNumber = 7, Data = { SkuId = "0010", AvailabilityId = "av", Price = 4.99 } });
        }

        Assert.Equal(
            [
                "Microsoft.Store\t0\t0\t17\t5\t0\t0\t0x800000000000\tLinkedEvent\tPartA_PrivTags=33554432\tver=3\ttype=16" +
                "\tPartAExt_app.expId=\tPartAExt_app.userId=\t__TlgCV__=\tseq=7\tpSeq=0" +
                "\tdata.type=0\tdata.skuId=0010\tdata.availabilityId=av\tdata.price=4.99",
            ],
            session.Lines);
    }

    [Fact]
    public void AppLifeCycleResizeVisibleCompleteHasItsOwnName()
    {
        using var session = new EtwSession();
        using (var logger = new StoreAsimovLogger())
        {
            // The event is named ModernAppResize_VisibleComplete, with an underscore, under a
            // different provider and without a PartA_PrivTags field. Its fields carry wstr or
            // dword prefixes, and the unset Metadata2 and Metadata4 show as empty and 0.
            logger.Write(new ModernAppResizeVisibleComplete { ViewId = 2, Metadata1 = "m1", Metadata3 = 30 });
        }

        Assert.Equal(
            [
                "Microsoft.Windows.AppLifeCycle\t8\t0\t17\t4\t2\t0\t0x200000000000\tModernAppResize_VisibleComplete" +
                "\tViewId=2\twstrMetadata1=m1\twstrMetadata2=\tdwordMetadata3=30\tdwordMetadata4=0",
            ],
            session.Lines);
    }
}
