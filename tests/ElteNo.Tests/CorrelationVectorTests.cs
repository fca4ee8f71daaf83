/*
 * Checks the two CorrelationVector types side by side. Both count up from a root, appending ".n"
 * on each GetIncrementalValue call. The Abstractions one also keeps a parent vector and parses
 * extended values, while the Services one accepts only a bare root.
 */
using System;
using Xunit;
using AbstractionsVector = ElteNo.Services.Abstractions.Instrumentation.CorrelationVector;
using ServicesVector = ElteNo.Services.Instrumentation.CorrelationVector;

namespace ElteNo.Tests;

public sealed class CorrelationVectorTests
{
    /// <summary>
    /// The root the Guid below turns into, as the first assertion of each test checks.
    /// </summary>
    private const string Root = "Z0UjAauJ780BI0VniavN7w";
    private static readonly Guid Guid = new("01234567-89ab-cdef-0123-456789abcdef");

    [Fact]
    public void AbstractionsVectorCountsOnItsRootOrParent()
    {
        var fromGuid = new AbstractionsVector(Guid);
        Assert.Equal(Root, fromGuid.Root);
        Assert.Equal($"{Root}.1", fromGuid.GetIncrementalValue());
        // The counter is held in the instance, so the second call gives .2.
        Assert.Equal($"{Root}.2", fromGuid.GetIncrementalValue());

        // A sixteen-character hex string is accepted as a root as it stands.
        Assert.Equal("0123456789abcdef.1", new AbstractionsVector("0123456789abcdef").GetIncrementalValue());
        // With a parent, counting extends the parent rather than the root: Root.4.2 gives
        // Root.4.2.1.
        Assert.Equal($"{Root}.4.2.1", new AbstractionsVector(Root, $"{Root}.4.2").GetIncrementalValue());

        Assert.True(AbstractionsVector.TryParse(Root, out AbstractionsVector? parsed));
        Assert.Equal($"{Root}.1", parsed.GetIncrementalValue());
        Assert.True(AbstractionsVector.TryParse($"{Root}.7", out parsed));
        // Parsing Root.7 sets the root to the text before the first dot and the parent to the
        // whole value.
        Assert.Equal((Root, $"{Root}.7"), (parsed.Root, parsed.Parent));
        Assert.Equal($"{Root}.7.1", parsed.GetIncrementalValue());

        // Rejected cases are null, free text, a trailing dot, a non-numeric segment, and digits
        // followed by a letter; each failure sets the out value to null.
        foreach (string? text in new[] { null, "not a vector", $"{Root}.", $"{Root}.x.1", $"{Root}.1x" })
        {
            Assert.False(AbstractionsVector.TryParse(text, out parsed));
            Assert.Null(parsed);
        }

        Assert.Throws<ArgumentException>(() => new AbstractionsVector("not a vector"));
        // The parent must start with the vector's own root; the parent of another root throws.
        Assert.Throws<ArgumentException>(() => new AbstractionsVector(Root, "0123456789abcdef.1"));
        Assert.Throws<ArgumentException>(() => new AbstractionsVector(Root, $"{Root}.x.1"));
    }

    [Fact]
    public void ServicesVectorCountsOnItsRoot()
    {
        var fromGuid = new ServicesVector(Guid);
        Assert.Equal(Root, fromGuid.Root);
        Assert.Equal($"{Root}.1", fromGuid.GetIncrementalValue());
        Assert.Equal($"{Root}.2", fromGuid.GetIncrementalValue());

        Assert.Equal("0123456789abcdef.1", new ServicesVector("0123456789abcdef").GetIncrementalValue());

        Assert.True(ServicesVector.TryParse(Root, out ServicesVector? parsed));
        Assert.Equal($"{Root}.1", parsed.GetIncrementalValue());

        // Root.7, which the Abstractions type parses, is rejected here, as is a root ending in
        // '!'.
        foreach (string text in new[] { "not a vector", $"{Root}.7", "Z0UjAauJ780BI0VniavN7!" })
        {
            Assert.False(ServicesVector.TryParse(text, out parsed));
            Assert.Null(parsed);
        }

        Assert.Throws<ArgumentException>(() => new ServicesVector("not a vector"));
    }
}
