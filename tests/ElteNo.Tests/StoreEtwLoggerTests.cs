/*
 * Checks the exact decoded ETW lines written by StoreEtwLogger and PurchaseAppEtwLogger, and that
 * none of the three loggers writes anything when the session is not listening. In these lines each
 * string field follows a count one more than its character count, for example 7 before "failed"
 * and 5 before "a.cs".
 */
using System;
using ElteNo.Instrumentation;
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
using Xunit;

namespace ElteNo.Tests;

[Collection("etw")]
public sealed class StoreEtwLoggerTests
{
    /// <summary>
    /// First column of every line both loggers write in this class.
    /// </summary>
    private const string StoreSdk = "ff79a477-c45f-4a52-8ae0-2b324346d4e4";

    [Fact]
    public void EachMethodWritesItsTaskLevelAndFields()
    {
        using var session = new EtwSession();
        using (var logger = new StoreEtwLogger())
        {
            // StoreEtwLogger writes fields as hresult, message, line, file, member, whatever the
            // argument order. LogException puts the exception type, counted 22 for 21 characters,
            // before the message.
            logger.LogError(-5, "failed".AsSpan(), 10, "a.cs", "Run");
            logger.LogException("thrown".AsSpan(), "System.IO.IOException", 11, "b.cs", "Load");
            logger.LogWarning("disk low".AsSpan(), 12, "a.cs", "Main");
            // A null file or member is written as an empty value with count 1, the same as the
            // empty message passed to LogVerbose.
            logger.LogInformation("started".AsSpan(), 13, null, "Main");
            logger.LogVerbose("".AsSpan(), 14, "c.cs", null);
        }

        Assert.Equal(
            [
                $"{StoreSdk}\t1\t0\t16\t2\t0\t1\t0x8000000000000001\t-5\t7\tfailed\t10\t5\ta.cs\t4\tRun",
                $"{StoreSdk}\t2\t0\t16\t2\t0\t2\t0x8000000000000001\t22\tSystem.IO.IOException\t7\tthrown\t11\t5\tb.cs\t5\tLoad",
                $"{StoreSdk}\t3\t0\t16\t3\t0\t3\t0x8000000000000001\t9\tdisk low\t12\t5\ta.cs\t5\tMain",
                $"{StoreSdk}\t4\t0\t16\t4\t0\t4\t0x8000000000000001\t8\tstarted\t13\t1\t\t5\tMain",
                $"{StoreSdk}\t5\t0\t16\t5\t0\t5\t0x8000000000000001\t1\t\t14\t5\tc.cs\t1\t",
            ],
            session.Lines);
    }

    [Fact]
    public void NothingIsWrittenWithoutAListeningSession()
    {
        // With listening false, all three loggers still write, but the session must record no
        // lines.
        using var session = new EtwSession(listening: false);
        using (var logger = new StoreEtwLogger())
        using (var purchaseLogger = new PurchaseAppEtwLogger())
        using (var asimovLogger = new StoreAsimovLogger())
        {
            logger.LogWarning("disk low".AsSpan(), 12, "a.cs", "Main");
            purchaseLogger.LogError(1, "failed".AsSpan(), 1, "a.cs", "Run");
            asimovLogger.Write(new LinkedEvent.InstallStartedV1());
        }

        Assert.Empty(session.Lines);
    }

    [Fact]
    public void PurchaseAppEventsCarryTheirIdsAndAnsiNames()
    {
        using var session = new EtwSession();
        using (var logger = new PurchaseAppEtwLogger())
        {
            logger.LogVerbose("v".AsSpan(), 1, "a.cs", "M");
            logger.LogInformation("i".AsSpan(), 2, "a.cs", "M");
            logger.LogWarning("w".AsSpan(), 3, "a.cs", null);
            // PurchaseAppEtwLogger orders fields as message, member, hresult, file, line, so the
            // null member in LogWarning shows as an empty value before the hresult 0. The
            // unchecked cast turns 0x80070005 into -2147024891, which is written signed.
            logger.LogError(unchecked((int)0x80070005), "e".AsSpan(), 40, "b.cs", "Buy");
        }

        // The second column runs from 3001 to 3004 across the four methods, while the seventh
        // column stays 3001 for all of them.
        Assert.Equal(
            [
                $"{StoreSdk}\t3001\t0\t16\t5\t0\t3001\t0x8000000000000004\t2\tv\t2\tM\t0\t5\ta.cs\t1",
                $"{StoreSdk}\t3002\t0\t16\t4\t0\t3001\t0x8000000000000004\t2\ti\t2\tM\t0\t5\ta.cs\t2",
                $"{StoreSdk}\t3003\t0\t16\t3\t0\t3001\t0x8000000000000004\t2\tw\t1\t\t0\t5\ta.cs\t3",
                $"{StoreSdk}\t3004\t0\t16\t2\t0\t3001\t0x8000000000000004\t2\te\t4\tBuy\t-2147024891\t5\tb.cs\t40",
            ],
            session.Lines);
    }
}
