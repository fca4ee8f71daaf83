/*
 * Drives PurchaseAppEtwLogger inside an EtwSession, which sets STANDIN_DIR in this process's
 * native environment. That is why the class joins the "etw" collection and does not run in
 * parallel with the others. The logger is disposed before session.Lines is read.
 */
using System;
using ElteNo.Services.Instrumentation;
using Xunit;

namespace ElteNo.Tests;

[Collection("etw")]
public sealed class ServicesPurchaseAppEtwLoggerTests
{
    private const string StoreSdk = "ff79a477-c45f-4a52-8ae0-2b324346d4e4";

    [Fact]
    public void PurchaseAppEventsCarryTheirIdsLevelsAndFields()
    {
        using var session = new EtwSession();
        using (var logger = new PurchaseAppEtwLogger())
        {
            logger.LogVerbose("v".AsSpan(), 1, "a.cs", "M");
            logger.LogInformation("i".AsSpan(), 2, "a.cs", "M");
            logger.LogWarning("".AsSpan(), 3, "a.cs", "Main");
            // The unchecked cast turns 0x80070005 into -2147024891, the value logged in the error
            // line.
            logger.LogError(unchecked((int)0x80070005), "e".AsSpan(), 40, "b.cs", "Buy");
        }

        // Levels run 5, 4, 3, 2 from verbose to error, and the event ids run 3001 to 3004. In each
        // expected line, every string is preceded by a count one above its length: "v" gets 2, ""
        // gets 1, "Main" gets 5. Events other than the error log 0 in the error-code field.
        Assert.Equal(
            [
                $"{StoreSdk}\t3001\t0\t16\t5\t0\t3001\t0x8000000000000004\t2\tv\t2\tM\t0\t5\ta.cs\t1",
                $"{StoreSdk}\t3002\t0\t16\t4\t0\t3001\t0x8000000000000004\t2\ti\t2\tM\t0\t5\ta.cs\t2",
                $"{StoreSdk}\t3003\t0\t16\t3\t0\t3001\t0x8000000000000004\t1\t\t5\tMain\t0\t5\ta.cs\t3",
                $"{StoreSdk}\t3004\t0\t16\t2\t0\t3001\t0x8000000000000004\t2\te\t4\tBuy\t-2147024891\t5\tb.cs\t40",
            ],
            session.Lines);
    }
}
