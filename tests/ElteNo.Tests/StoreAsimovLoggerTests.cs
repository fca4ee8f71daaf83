using ElteNo.Instrumentation;
using Microsoft.Marketplace.Storefront.Telemetry.Events;
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
using Xunit;

namespace ElteNo.Tests;

[Collection("etw")]
public sealed class StoreAsimovLoggerTests
{
    [Fact]
    public void InstallFailedIsOneDecodedLineWithItsErrorAndExtensionData()
    {
        using var session = new EtwSession();
        using (var logger = new StoreAsimovLogger())
        {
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
    public void MicrosoftWindowsStoreEventsAndDoubleFieldsAreDecoded()
    {
        using var session = new EtwSession();
        using (var logger = new StoreAsimovLogger())
        {
            logger.Write(new StoreSuspending { CorrelationVector = "cv.2", MemoryUsageInBytes = 5000000000, MemoryUsageLimitInBytes = 8589934592 });
            logger.Write(new LinkedEvent.PurchaseStartedV3 { SequenceNumber = 7, Data = { SkuId = "0010", AvailabilityId = "av", Price = 4.99 } });
        }

        Assert.Equal(
            [
                "Microsoft.Windows.Store\t0\t0\t17\t5\t0\t0\t0x800000000000\tStoreSuspending\tPartA_PrivTags=33554432\t__TlgCV__=cv.2" +
                "\tmemoryUsageInBytes=5000000000\tmemoryUsageLimitInBytes=8589934592",
                "Microsoft.Store\t0\t0\t17\t5\t0\t0\t0x800000000000\tLinkedEvent\tPartA_PrivTags=33554432\tver=3\ttype=16" +
                "\tPartAExt_app.expId=\tPartAExt_app.userId=\t__TlgCV__=\tseq=7\tpSeq=0" +
                "\tdata.type=0\tdata.skuId=0010\tdata.availabilityId=av\tdata.price=4.99",
            ],
            session.Lines);
    }
}
