using System;
using ElteNo.Instrumentation;
using ElteNo.Services.Abstractions.Instrumentation;
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

// The instrumentation library in short: two linked events that share a correlation vector,
// then a log message. With a listening session (STANDIN_DIR here) all three reach ETW.
var correlationVector = new CorrelationVector(Guid.NewGuid());

using (var logger = new StoreAsimovLogger())
{
    logger.Write(new LinkedEvent.InstallStartedV1
    {
        SequenceNumber = 1,
        CorrelationVector = correlationVector.GetIncrementalValue(),
    });
    logger.Write(new LinkedEvent.PageShownV2
    {
        SequenceNumber = 2,
        ParentSequenceNumber = 1,
        CorrelationVector = correlationVector.GetIncrementalValue(),
        Data = { PageId = "9NBLGGH4NNS1", PageUri = "ms-windows-store://pdp/?productid=9NBLGGH4NNS1" },
    });
}

using (var storeLogger = new StoreEtwLogger())
{
    storeLogger.LogInformation("Product page shown".AsSpan(), 26, "Program.cs", "Main");
}
